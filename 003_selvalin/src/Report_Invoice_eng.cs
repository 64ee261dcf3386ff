/*
 * Lays out an A4 invoice as a DevExpress XtraReport bound to the "datas" table of a typed
 * Ds_Invoice dataset, with the whole structure built in InitializeComponent. The detail band
 * prints one line per "datas" row. The page header repeats seller and buyer fields from "users"
 * and "other" above the column headings, and the page footer shows totals from "tran_sub" and
 * three signature boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    public class Report_Invoice_eng : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRCrossBandLine xrCrossBandLine1;
        private XRCrossBandBox xrCrossBandBox2;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow9;
        private XRTable xrTable4;
        private XRTable xrTable5;
        private XRTableRow xrTableRow10;
        private XRTableRow xrTableRow11;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell59;
        private XRTable xrTable9;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell186;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell184;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell51;
        /// <summary>
        /// Protected rather than private, so a derived report can reach this title cell; its
        /// 245-unit left padding pushes "INVOICE" right within the cell.
        /// </summary>
        protected XRTableCell xrTableCell35;
        private XRTable xrTable6;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell17;
        /// <summary>
        /// Becomes the report's DataSource; every binding and calculated field names its tables and
        /// columns as strings, so they must match this dataset's schema.
        /// </summary>
        private selvalin.DATASET.Ds_Invoice ds_Invoice1;
        /// <summary>
        /// Adds the bracketed specification only when it is present: "Bolt" with "M6" gives
        /// "Bolt[M6]", with a null or empty specification just "Bolt".
        /// </summary>
        private CalculatedField cfPnameStandard;
        /// <summary>
        /// Joins quantity and unit with no separator, so 5 and "EA" become "5EA".
        /// </summary>
        private CalculatedField cfQtyUnit;
        private IContainer components = null;

        public Report_Invoice_eng()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the components container only on an explicit Dispose, then always lets the base
        /// report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs hold back table layout until every row and cell is added,
        /// and cell Weight values are relative widths within a row. Sizes are in hundredths of an
        /// inch: 827 minus margins 79+79 leaves 669, so the 665-wide tables at x=2 fit. The
        /// header's 273.1 equals xrTable9's top 240 plus 33.1, and the footer's 200 equals
        /// xrTable3's 160 plus 40. The first detail cell has a report-wide RecordNumber summary, so
        /// it prints 1, 2, 3 rather than its bound column.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell185 = new XRTableCell();
            this.xrTableCell183 = new XRTableCell();
            this.xrTableCell186 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrCrossBandLine1 = new XRCrossBandLine();
            this.xrCrossBandBox2 = new XRCrossBandBox();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTable5 = new XRTable();
            this.xrTableRow31 = new XRTableRow();
            this.xrTableCell65 = new XRTableCell();
            this.xrTableRow37 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow41 = new XRTableRow();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableCell94 = new XRTableCell();
            this.xrTableRow42 = new XRTableRow();
            this.xrTableCell101 = new XRTableCell();
            this.xrTableCell105 = new XRTableCell();
            this.xrTableRow39 = new XRTableRow();
            this.xrTableCell184 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableCell56 = new XRTableCell();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow33 = new XRTableRow();
            this.xrTableCell137 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.ds_Invoice1 = new selvalin.DATASET.Ds_Invoice();
            this.cfPnameStandard = new CalculatedField();
            this.cfQtyUnit = new CalculatedField();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this.xrTable2).BeginInit();
            ((ISupportInitialize)this.xrTable7).BeginInit();
            ((ISupportInitialize)this.xrTable4).BeginInit();
            ((ISupportInitialize)this.xrTable5).BeginInit();
            ((ISupportInitialize)this.xrTable6).BeginInit();
            ((ISupportInitialize)this.xrTable9).BeginInit();
            ((ISupportInitialize)this.xrTable3).BeginInit();
            ((ISupportInitialize)this.ds_Invoice1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 28.79F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTable1.BorderWidth = 1F;
            this.xrTable1.LocationFloat = new PointFloat(2F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(665F, 28.79F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.10967619396391373D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BorderColor = Color.Black;
            this.xrTableCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell1.BorderWidth = 1F;
            this.xrTableCell1.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.xrTableCell1.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseBorderWidth = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 2.676516205236185D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTable2.BorderWidth = 1F;
            this.xrTable2.LocationFloat = new PointFloat(1.100037F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
            this.xrTable2.SizeF = new SizeF(662.8F, 28.79F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell18,
                this.xrTableCell19,
                this.xrTableCell20,
                this.xrTableCell22,
                this.xrTableCell23,
                this.xrTableCell24 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.1570476045969098D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BorderColor = Color.DarkGray;
            this.xrTableCell18.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.상품명") });
            this.xrTableCell18.Font = new Font("Arial", 9F);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            XRSummary xrSummary1 = new XRSummary();
            xrSummary1.Func = SummaryFunc.RecordNumber;
            xrSummary1.Running = SummaryRunning.Report;
            this.xrTableCell18.Summary = xrSummary1;
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.16017184981426338D;
            this.xrTableCell18.WordWrap = false;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = Color.DarkGray;
            this.xrTableCell19.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.제품코드") });
            this.xrTableCell19.Font = new Font("Arial", 9F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell19.Weight = 0.3403651904256416D;
            this.xrTableCell19.WordWrap = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BorderColor = Color.DarkGray;
            this.xrTableCell20.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell20.BorderWidth = 1F;
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.cfPnameStandard") });
            this.xrTableCell20.Font = new Font("Arial", 9F);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseBorderWidth = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell20.Weight = 1.0811600436308797D;
            this.xrTableCell20.WordWrap = false;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BorderColor = Color.DarkGray;
            this.xrTableCell22.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell22.BorderWidth = 1F;
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.cfQtyUnit", "{0:n0}") });
            this.xrTableCell22.Font = new Font("Arial", 9F);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseBorderColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseBorderWidth = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell22.Weight = 0.2602792690516451D;
            this.xrTableCell22.WordWrap = false;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BorderColor = Color.DarkGray;
            this.xrTableCell23.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell23.BorderWidth = 1F;
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.단가", "{0:n2}") });
            this.xrTableCell23.Font = new Font("Arial", 9F);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UseBorderColor = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseBorderWidth = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.38040814782909166D;
            this.xrTableCell23.WordWrap = false;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BorderColor = Color.DarkGray;
            this.xrTableCell24.Borders = BorderSide.Bottom;
            this.xrTableCell24.BorderWidth = 1F;
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "datas.공급가액", "{0:n0}") });
            this.xrTableCell24.Font = new Font("Arial", 9F);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UseBorderColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseBorderWidth = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell24.Weight = 0.43166325043552944D;
            this.xrTableCell24.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 99F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.BorderWidth = 1F;
            this.BottomMargin.HeightF = 165F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorderWidth = false;
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = BorderSide.All;
            this.xrTable7.BorderWidth = 1F;
            this.xrTable7.LocationFloat = new PointFloat(2F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow12,
                this.xrTableRow14,
                this.xrTableRow15,
                this.xrTableRow2 });
            this.xrTable7.SizeF = new SizeF(665F, 150F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell45,
                this.xrTableCell50 });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.9266408962842194D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = BorderSide.All;
            this.xrTableCell45.CanGrow = false;
            this.xrTableCell45.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.StylePriority.UseFont = false;
            this.xrTableCell45.StylePriority.UsePadding = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "Subtotal:";
            this.xrTableCell45.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell45.Weight = 2.2303783314747374D;
            this.xrTableCell45.WordWrap = false;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell50.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tran_sub.all_supply", "{0:n0}") });
            this.xrTableCell50.Font = new Font("Arial", 9F);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UsePadding = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell50.Weight = 0.4367707501011312D;
            this.xrTableCell50.WordWrap = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell185,
                this.xrTableCell183,
                this.xrTableCell186,
                this.xrTableCell49,
                this.xrTableCell44 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.9266408962842194D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell185.CanGrow = false;
            this.xrTableCell185.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.StylePriority.UseFont = false;
            this.xrTableCell185.StylePriority.UsePadding = false;
            this.xrTableCell185.StylePriority.UseTextAlignment = false;
            this.xrTableCell185.Text = "VAT Rate:";
            this.xrTableCell185.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell185.Weight = 0.3128385531333093D;
            this.xrTableCell185.WordWrap = false;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Borders = BorderSide.Bottom;
            this.xrTableCell183.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tran_sub.tax_rate") });
            this.xrTableCell183.Font = new Font("Arial", 9F);
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.Padding = new PaddingInfo(1, 1, 0, 0, 100F);
            this.xrTableCell183.StylePriority.UseBorders = false;
            this.xrTableCell183.StylePriority.UseFont = false;
            this.xrTableCell183.StylePriority.UsePadding = false;
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell183.Weight = 0.2566880461527648D;
            this.xrTableCell183.WordWrap = false;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.Borders = BorderSide.Bottom;
            this.xrTableCell186.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell186.StylePriority.UseBorders = false;
            this.xrTableCell186.StylePriority.UseFont = false;
            this.xrTableCell186.StylePriority.UsePadding = false;
            this.xrTableCell186.StylePriority.UseTextAlignment = false;
            this.xrTableCell186.Text = "%";
            this.xrTableCell186.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell186.Weight = 0.4090965650999573D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell49.CanGrow = false;
            this.xrTableCell49.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseFont = false;
            this.xrTableCell49.StylePriority.UsePadding = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "VAT Amount:";
            this.xrTableCell49.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell49.Weight = 1.2517550245408822D;
            this.xrTableCell49.WordWrap = false;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tran_sub.all_tax", "{0:n0}") });
            this.xrTableCell44.Font = new Font("Arial", 9F);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.StylePriority.UsePadding = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell44.Weight = 0.4367708926489552D;
            this.xrTableCell44.WordWrap = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell3,
                this.xrTableCell26 });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.9266409571778107D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Grand Amount:";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 2.2303782543584902D;
            this.xrTableCell3.WordWrap = false;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tran_sub.all_total", "{0:n0}") });
            this.xrTableCell26.Font = new Font("Arial", 9F);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell26.Weight = 0.43677082721737814D;
            this.xrTableCell26.WordWrap = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell4,
                this.xrTableCell2 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.8532821185853532D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "In words:";
            this.xrTableCell4.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell4.Weight = 0.3128385388916056D;
            this.xrTableCell4.WordWrap = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tran_sub.all_memo") });
            this.xrTableCell2.Font = new Font("Arial", 9F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.Weight = 2.354310542684263D;
            // 
            // xrCrossBandLine1
            // 
            this.xrCrossBandLine1.EndBand = null;
            this.xrCrossBandLine1.EndPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandLine1.LocationFloat = new PointFloat(0F, 0F);
            this.xrCrossBandLine1.Name = "xrCrossBandLine1";
            this.xrCrossBandLine1.StartBand = null;
            this.xrCrossBandLine1.StartPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandLine1.WidthF = 746.875F;
            // 
            // xrCrossBandBox2
            // 
            this.xrCrossBandBox2.BorderWidth = 1F;
            this.xrCrossBandBox2.EndBand = null;
            this.xrCrossBandBox2.EndPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox2.LocationFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox2.Name = "xrCrossBandBox2";
            this.xrCrossBandBox2.StartBand = null;
            this.xrCrossBandBox2.StartPointFloat = new PointFloat(0F, 0F);
            this.xrCrossBandBox2.WidthF = 117.7083F;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell31.BorderColor = Color.DarkGray;
            this.xrTableCell31.Borders = BorderSide.None;
            this.xrTableCell31.BorderWidth = 1F;
            this.xrTableCell31.CanGrow = false;
            this.xrTableCell31.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBackColor = false;
            this.xrTableCell31.StylePriority.UseBorderColor = false;
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseBorderWidth = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "Amount";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell31.Weight = 0.43308063532542745D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell29.BorderColor = Color.DarkGray;
            this.xrTableCell29.Borders = BorderSide.Right;
            this.xrTableCell29.BorderWidth = 1F;
            this.xrTableCell29.CanGrow = false;
            this.xrTableCell29.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBackColor = false;
            this.xrTableCell29.StylePriority.UseBorderColor = false;
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseBorderWidth = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "Unit Price";
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 0.3816572602892968D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell28.BorderColor = Color.DarkGray;
            this.xrTableCell28.Borders = BorderSide.Right;
            this.xrTableCell28.BorderWidth = 1F;
            this.xrTableCell28.CanGrow = false;
            this.xrTableCell28.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBackColor = false;
            this.xrTableCell28.StylePriority.UseBorderColor = false;
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseBorderWidth = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "Qty.";
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.2611339171218903D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell25.BorderColor = Color.DarkGray;
            this.xrTableCell25.Borders = BorderSide.Right;
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBackColor = false;
            this.xrTableCell25.StylePriority.UseBorderColor = false;
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Item Code";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 0.3414828141478928D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell60,
                this.xrTableCell25,
                this.xrTableCell30,
                this.xrTableCell28,
                this.xrTableCell29,
                this.xrTableCell31 });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1.2579165755132597D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell60.BorderColor = Color.DarkGray;
            this.xrTableCell60.Borders = BorderSide.Right;
            this.xrTableCell60.CanGrow = false;
            this.xrTableCell60.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell60.StylePriority.UseBackColor = false;
            this.xrTableCell60.StylePriority.UseBorderColor = false;
            this.xrTableCell60.StylePriority.UseBorders = false;
            this.xrTableCell60.StylePriority.UseFont = false;
            this.xrTableCell60.StylePriority.UsePadding = false;
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.Text = "No.";
            this.xrTableCell60.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell60.Weight = 0.16069780476607914D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BackColor = Color.FromArgb(242, 242, 242);
            this.xrTableCell30.BorderColor = Color.DarkGray;
            this.xrTableCell30.Borders = BorderSide.Right;
            this.xrTableCell30.BorderWidth = 1F;
            this.xrTableCell30.CanGrow = false;
            this.xrTableCell30.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBackColor = false;
            this.xrTableCell30.StylePriority.UseBorderColor = false;
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.StylePriority.UseBorderWidth = false;
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.Text = "Description";
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell30.Weight = 1.0847101515523678D;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.None;
            this.xrTable4.BorderWidth = 1F;
            this.xrTable4.LocationFloat = new PointFloat(1.099976F, 1.100006F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow9 });
            this.xrTable4.SizeF = new SizeF(662.8F, 32F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseBorderWidth = false;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = BorderSide.None;
            this.xrTable5.BorderWidth = 1F;
            this.xrTable5.LocationFloat = new PointFloat(2F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow31,
                this.xrTableRow37,
                this.xrTableRow10,
                this.xrTableRow39,
                this.xrTableRow11,
                this.xrTableRow5,
                this.xrTableRow6,
                this.xrTableRow21,
                this.xrTableRow22,
                this.xrTableRow24,
                this.xrTableRow23 });
            this.xrTable5.SizeF = new SizeF(664.9999F, 240F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new XRTableCell[] { this.xrTableCell65 });
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 0.17897436243288223D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = BorderSide.None;
            this.xrTableCell65.CanGrow = false;
            this.xrTableCell65.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.snames") });
            this.xrTableCell65.Font = new Font("Arial", 17F, FontStyle.Bold);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new PaddingInfo(0, 10, 0, 2, 100F);
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UsePadding = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.TextAlignment = TextAlignment.BottomRight;
            this.xrTableCell65.Weight = 2.656457812109896D;
            this.xrTableCell65.WordWrap = false;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell17,
                this.xrTableCell51 });
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 0.2137749428545958D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = BorderSide.None;
            this.xrTableCell17.Font = new Font("Arial", 11F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 1.1984022404846681D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = BorderSide.None;
            this.xrTableCell51.CanGrow = false;
            this.xrTableCell51.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.saddress") });
            this.xrTableCell51.Font = new Font("Arial", 11F);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UsePadding = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.TextAlignment = TextAlignment.TopRight;
            this.xrTableCell51.Weight = 1.4580555716252264D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell35,
                this.xrTableCell32 });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.20880343164488577D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = BorderSide.None;
            this.xrTableCell35.CanGrow = false;
            this.xrTableCell35.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new PaddingInfo(245, 0, 0, 0, 100F);
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.StylePriority.UsePadding = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Text = "INVOICE";
            this.xrTableCell35.TextAlignment = TextAlignment.BottomCenter;
            this.xrTableCell35.Weight = 1.677763136678536D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = BorderSide.None;
            this.xrTableCell32.Controls.AddRange(new XRControl[] { this.xrTable6 });
            this.xrTableCell32.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell32.Weight = 0.9786946754313595D;
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = BorderSide.None;
            this.xrTable6.BorderWidth = 1F;
            this.xrTable6.LocationFloat = new PointFloat(0F, 6F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow41,
                this.xrTableRow42 });
            this.xrTable6.SizeF = new SizeF(245F, 36F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell87,
                this.xrTableCell94 });
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 0.08948717160207124D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = BorderSide.None;
            this.xrTableCell87.CanGrow = false;
            this.xrTableCell87.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseFont = false;
            this.xrTableCell87.StylePriority.UsePadding = false;
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.Text = "Tel:";
            this.xrTableCell87.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell87.Weight = 0.5073233688022969D;
            this.xrTableCell87.WordWrap = false;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = BorderSide.None;
            this.xrTableCell94.CanGrow = false;
            this.xrTableCell94.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.sphone") });
            this.xrTableCell94.Font = new Font("Arial", 11F);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new PaddingInfo(1, 10, 0, 0, 100F);
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseFont = false;
            this.xrTableCell94.StylePriority.UsePadding = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell94.Weight = 0.47137179426018216D;
            this.xrTableCell94.WordWrap = false;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell101,
                this.xrTableCell105 });
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 0.08948717160207123D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Borders = BorderSide.None;
            this.xrTableCell101.CanGrow = false;
            this.xrTableCell101.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTableCell101.StylePriority.UseBorders = false;
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.StylePriority.UsePadding = false;
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.Text = "Tax code:";
            this.xrTableCell101.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell101.Weight = 0.5073233688022971D;
            this.xrTableCell101.WordWrap = false;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Borders = BorderSide.None;
            this.xrTableCell105.CanGrow = false;
            this.xrTableCell105.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.snumber") });
            this.xrTableCell105.Font = new Font("Arial", 11F);
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Padding = new PaddingInfo(1, 10, 0, 0, 100F);
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UseFont = false;
            this.xrTableCell105.StylePriority.UsePadding = false;
            this.xrTableCell105.StylePriority.UseTextAlignment = false;
            this.xrTableCell105.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell105.Weight = 0.47137179426018216D;
            this.xrTableCell105.WordWrap = false;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new XRTableCell[] { this.xrTableCell184 });
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 0.049715104411947396D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Borders = BorderSide.None;
            this.xrTableCell184.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell184.StylePriority.UseBorders = false;
            this.xrTableCell184.StylePriority.UseFont = false;
            this.xrTableCell184.StylePriority.UsePadding = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell184.Weight = 2.6564578121098954D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Borders = BorderSide.Right;
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell13,
                this.xrTableCell61 });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.StylePriority.UseBorders = false;
            this.xrTableRow11.Weight = 0.08451567696590315D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = BorderSide.None;
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Buyer's name:";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.3874833071719303D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = BorderSide.None;
            this.xrTableCell61.CanGrow = false;
            this.xrTableCell61.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.cname") });
            this.xrTableCell61.Font = new Font("Arial", 9F);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseFont = false;
            this.xrTableCell61.StylePriority.UsePadding = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell61.Weight = 2.268974504937965D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell15,
                this.xrTableCell62 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.08451566985410068D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = BorderSide.None;
            this.xrTableCell15.CanGrow = false;
            this.xrTableCell15.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Company's name:";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell15.Weight = 0.4753660928712736D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.CanGrow = false;
            this.xrTableCell62.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.cnames") });
            this.xrTableCell62.Font = new Font("Arial", 9F);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell62.StylePriority.UseFont = false;
            this.xrTableCell62.StylePriority.UsePadding = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell62.Weight = 2.181091719238621D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell52,
                this.xrTableCell41,
                this.xrTableCell73,
                this.xrTableCell53 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.08451566985410075D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = BorderSide.None;
            this.xrTableCell52.CanGrow = false;
            this.xrTableCell52.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.StylePriority.UsePadding = false;
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "Address:";
            this.xrTableCell52.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell52.Weight = 0.2636484985927139D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.CanGrow = false;
            this.xrTableCell41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.caddress") });
            this.xrTableCell41.Font = new Font("Arial", 9F);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell41.StylePriority.UseFont = false;
            this.xrTableCell41.StylePriority.UsePadding = false;
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell41.Weight = 1.7576566165344703D;
            this.xrTableCell41.WordWrap = false;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.CanGrow = false;
            this.xrTableCell73.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.StylePriority.UsePadding = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "Date:";
            this.xrTableCell73.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell73.Weight = 0.1637812723880429D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.CanGrow = false;
            this.xrTableCell53.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "other.date") });
            this.xrTableCell53.Font = new Font("Arial", 9F);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell53.StylePriority.UseFont = false;
            this.xrTableCell53.StylePriority.UsePadding = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell53.Weight = 0.47137142459466785D;
            this.xrTableCell53.WordWrap = false;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell54,
                this.xrTableCell57,
                this.xrTableCell80,
                this.xrTableCell55 });
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.08451566985410075D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = BorderSide.None;
            this.xrTableCell54.CanGrow = false;
            this.xrTableCell54.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseFont = false;
            this.xrTableCell54.StylePriority.UsePadding = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "Tax code:";
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell54.Weight = 0.27962711467276785D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.CanGrow = false;
            this.xrTableCell57.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.cnumber") });
            this.xrTableCell57.Font = new Font("Arial", 9F);
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell57.StylePriority.UseFont = false;
            this.xrTableCell57.StylePriority.UsePadding = false;
            this.xrTableCell57.StylePriority.UseTextAlignment = false;
            this.xrTableCell57.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell57.Weight = 1.741677838316766D;
            this.xrTableCell57.WordWrap = false;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTableCell80.StylePriority.UseFont = false;
            this.xrTableCell80.StylePriority.UsePadding = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "No:";
            this.xrTableCell80.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell80.Weight = 0.16378174965715342D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.CanGrow = false;
            this.xrTableCell55.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "other.tran_number") });
            this.xrTableCell55.Font = new Font("Arial", 9F);
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell55.StylePriority.UseFont = false;
            this.xrTableCell55.StylePriority.UsePadding = false;
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell55.Weight = 0.47137110946320837D;
            this.xrTableCell55.WordWrap = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell56,
                this.xrTableCell59 });
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 0.08451566985410047D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = BorderSide.None;
            this.xrTableCell56.CanGrow = false;
            this.xrTableCell56.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell56.StylePriority.UseBorders = false;
            this.xrTableCell56.StylePriority.UseFont = false;
            this.xrTableCell56.StylePriority.UsePadding = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "Method of payment:";
            this.xrTableCell56.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell56.Weight = 0.5193075005936909D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.CanGrow = false;
            this.xrTableCell59.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.cpayments") });
            this.xrTableCell59.Font = new Font("Arial", 9F);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.StylePriority.UsePadding = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell59.Weight = 2.137150311516204D;
            this.xrTableCell59.WordWrap = false;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell33,
                this.xrTableCell16 });
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 0.0845156700843715D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.CanGrow = false;
            this.xrTableCell33.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(10, 1, 0, 0, 100F);
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "Account No.:";
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell33.Weight = 0.355525965379494D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.CanGrow = false;
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "users.caccount") });
            this.xrTableCell16.Font = new Font("Arial", 9F);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell16.Weight = 2.3009318467304007D;
            this.xrTableCell16.WordWrap = false;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new XRTableCell[] { this.xrTableCell27 });
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 0.03480059436130191D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Font = new Font("Arial", 9F);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell27.Weight = 2.6564578121098954D;
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = BorderSide.None;
            this.xrTable9.BorderWidth = 1F;
            this.xrTable9.LocationFloat = new PointFloat(2F, 240F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new XRTableRow[] { this.xrTableRow33 });
            this.xrTable9.SizeF = new SizeF(665F, 33.1F);
            this.xrTable9.StylePriority.UseBorders = false;
            this.xrTable9.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Borders = BorderSide.None;
            this.xrTableRow33.Cells.AddRange(new XRTableCell[] { this.xrTableCell137 });
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.StylePriority.UseBorders = false;
            this.xrTableRow33.Weight = 0.1260952425407373D;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.BorderColor = Color.Black;
            this.xrTableCell137.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            this.xrTableCell137.BorderWidth = 1F;
            this.xrTableCell137.CanGrow = false;
            this.xrTableCell137.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.xrTableCell137.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StylePriority.UseBorderColor = false;
            this.xrTableCell137.StylePriority.UseBorders = false;
            this.xrTableCell137.StylePriority.UseBorderWidth = false;
            this.xrTableCell137.StylePriority.UseFont = false;
            this.xrTableCell137.StylePriority.UseTextAlignment = false;
            this.xrTableCell137.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell137.Weight = 2.66377463371947D;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTable3.BorderWidth = 1F;
            this.xrTable3.LocationFloat = new PointFloat(2F, 160F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow3,
                this.xrTableRow19 });
            this.xrTable3.SizeF = new SizeF(665F, 40F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell5,
                this.xrTableCell10,
                this.xrTableCell11 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.8056393484103703D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = Color.DarkGray;
            this.xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Buyer";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 1.0014190254127378D;
            this.xrTableCell5.WordWrap = false;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderColor = Color.DarkGray;
            this.xrTableCell10.Borders = BorderSide.Top | BorderSide.Right;
            this.xrTableCell10.BorderWidth = 1F;
            this.xrTableCell10.CanGrow = false;
            this.xrTableCell10.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseBorderWidth = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Seller";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 1.001419051537773D;
            this.xrTableCell10.WordWrap = false;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BorderColor = Color.DarkGray;
            this.xrTableCell11.Borders = BorderSide.Top | BorderSide.Right;
            this.xrTableCell11.BorderWidth = 1F;
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseBorderWidth = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Director";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 1.0054247048890717D;
            this.xrTableCell11.WordWrap = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell6,
                this.xrTableCell7,
                this.xrTableCell8 });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 0.8056393484103703D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = Color.DarkGray;
            this.xrTableCell6.Borders = BorderSide.All;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.Font = new Font("Arial", 9F, FontStyle.Italic);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "(Sign & full name)";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 1.0014190254127378D;
            this.xrTableCell6.WordWrap = false;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = Color.DarkGray;
            this.xrTableCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell7.BorderWidth = 1F;
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.Font = new Font("Arial", 9F, FontStyle.Italic);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseBorderWidth = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "(Sign, stamp & full name)";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1.001419051537773D;
            this.xrTableCell7.WordWrap = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = Color.DarkGray;
            this.xrTableCell8.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell8.BorderWidth = 1F;
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.Font = new Font("Arial", 9F, FontStyle.Italic);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseBorderWidth = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "(Sign, stamp & full name)";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1.0054247048890717D;
            this.xrTableCell8.WordWrap = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrTable5,
                this.xrTable9 });
            this.PageHeader.HeightF = 273.1F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
                this.xrTable7,
                this.xrTable3 });
            this.PageFooter.HeightF = 200F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ds_Invoice1
            // 
            this.ds_Invoice1.DataSetName = "Ds_Invoice";
            this.ds_Invoice1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // cfPnameStandard
            // 
            this.cfPnameStandard.DataMember = "datas";
            this.cfPnameStandard.Expression = "Concat([상품명],Iif(IsNullOrEmpty([규격]),''  ,Concat('[',[규격],']' ) ) )";
            this.cfPnameStandard.Name = "cfPnameStandard";
            // 
            // cfQtyUnit
            // 
            this.cfQtyUnit.DataMember = "datas";
            this.cfQtyUnit.Expression = "Concat([수량], [단위])";
            this.cfQtyUnit.Name = "cfQtyUnit";
            // 
            // Report_Invoice_eng
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.PageHeader,
                this.PageFooter });
            this.Bookmark = "견적서";
            this.CalculatedFields.AddRange(new CalculatedField[] {
                this.cfPnameStandard,
                this.cfQtyUnit });
            this.CrossBandControls.AddRange(new XRCrossBandControl[] {
                this.xrCrossBandBox2,
                this.xrCrossBandLine1 });
            this.DataMember = "datas";
            this.DataSource = this.ds_Invoice1;
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new Margins(79, 79, 99, 165);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.PrinterName = "견적서";
            this.Tag = "프로브견적서";
            this.Version = "15.1";
            this.VerticalContentSplitting = VerticalContentSplitting.Smart;
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this.xrTable2).EndInit();
            ((ISupportInitialize)this.xrTable7).EndInit();
            ((ISupportInitialize)this.xrTable4).EndInit();
            ((ISupportInitialize)this.xrTable5).EndInit();
            ((ISupportInitialize)this.xrTable6).EndInit();
            ((ISupportInitialize)this.xrTable9).EndInit();
            ((ISupportInitialize)this.xrTable3).EndInit();
            ((ISupportInitialize)this.ds_Invoice1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
