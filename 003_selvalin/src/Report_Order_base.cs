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
    /// <summary>
    /// The one layout of the quotation and purchase order reports (Report_Quotation_* and
    /// Report_Order_*), which differ only in their captions. INPUTORDER.DataSet_input hands it the
    /// DataSet "DS_ORDER": "product" (the lines, padded with blank numbered rows to 17 a page; a
    /// discount shows as a line "할인액" with a negative price), "others" (row 0: totals, dates,
    /// title, memo) and "users" (row 0: the supplier's snames/saddress/sphone/snumber from
    /// Crystal_member, and the customer "office" and "cname" as typed on the form). Amounts arrive
    /// formatted, so the cells print them as they are.
    /// </summary>
    public class Report_Order_base : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRTable xrTableTitle;
        private XRTable xrTableInfo;
        private XRTable xrTableTotal;
        private XRTable xrTableHead;
        private XRTable xrTableLine;
        private XRTable xrTableSum;
        private CalculatedField cfPnameStandard;
        private IContainer components = null;

        /// <summary>
        /// labels: 0 date, 1 number, 2 customer, 3 attention, 4 subject, 5 the caption of date_field,
        /// 6 supplier, 7 address, 8 phone, 9 registration number, 10 total amount, 11-20 the column
        /// captions (no., kind, code, item, qty, unit, unit price, supply amount, tax, memo), 21 supply
        /// sum, 22 tax sum, 23 grand total, 24 memo, 25 remarks. date_field is the "others" date
        /// shown under label 5 (validate for a quotation, enddate for an order); in_words prints the
        /// total spelled out (total_price_kor) beside the figure.
        /// </summary>
        protected Report_Order_base(string title, string[] labels, string date_field, bool in_words)
        {
            InitializeComponent(title, labels, date_field, in_words);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A table cell with a caption (text) or a binding ("table.column"), bordered all round.
        /// </summary>
        private static XRTableCell Cell(string text, string member, double weight, TextAlignment align, bool bold)
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = BorderSide.All;
            cell.BorderColor = Color.DarkGray;
            if (member != null) cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, member) });
            else cell.Text = text;
            cell.Font = new Font("Arial", 9F, bold ? FontStyle.Bold : FontStyle.Regular);
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderColor = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = align;
            cell.Weight = weight;
            cell.WordWrap = false;
            return cell;
        }

        private static XRTableRow Row(params XRTableCell[] cells)
        {
            XRTableRow row = new XRTableRow();
            row.Cells.AddRange(cells);
            row.Weight = 1D;
            return row;
        }

        private static XRTable Table(float x, float y, float width, float height, params XRTableRow[] rows)
        {
            XRTable table = new XRTable();
            table.LocationFloat = new PointFloat(x, y);
            table.SizeF = new SizeF(width, height);
            table.Rows.AddRange(rows);
            return table;
        }

        private void InitializeComponent(string title, string[] labels, string date_field, bool in_words)
        {
            TextAlignment L = TextAlignment.MiddleLeft, R = TextAlignment.MiddleRight, C = TextAlignment.MiddleCenter;

            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.cfPnameStandard = new CalculatedField();
            // 
            // xrTableTitle
            // 
            XRTableCell titleCell = Cell(title, null, 1D, C, true);
            titleCell.Borders = BorderSide.Bottom;
            titleCell.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.xrTableTitle = Table(2F, 0F, 665F, 45F, Row(titleCell));
            this.xrTableTitle.Name = "xrTableTitle";
            // 
            // xrTableInfo: the document on the left, the supplier on the right
            // 
            this.xrTableInfo = Table(2F, 55F, 665F, 125F,
                Row(Cell(labels[0], null, 0.6D, L, true), Cell(null, "others.adate", 1.2D, L, false), Cell(labels[6], null, 0.6D, L, true), Cell(null, "users.snames", 1.6D, L, false)),
                Row(Cell(labels[1], null, 0.6D, L, true), Cell(null, "others.tran_number", 1.2D, L, false), Cell(labels[7], null, 0.6D, L, true), Cell(null, "users.saddress", 1.6D, L, false)),
                Row(Cell(labels[2], null, 0.6D, L, true), Cell(null, "users.office", 1.2D, L, false), Cell(labels[8], null, 0.6D, L, true), Cell(null, "users.sphone", 1.6D, L, false)),
                Row(Cell(labels[3], null, 0.6D, L, true), Cell(null, "users.cname", 1.2D, L, false), Cell(labels[9], null, 0.6D, L, true), Cell(null, "users.snumber", 1.6D, L, false)),
                Row(Cell(labels[4], null, 0.6D, L, true), Cell(null, "others.title", 1.2D, L, false), Cell(labels[5], null, 0.6D, L, true), Cell(null, "others." + date_field, 1.6D, L, false)));
            this.xrTableInfo.Name = "xrTableInfo";
            // 
            // xrTableTotal
            // 
            if (in_words)
                this.xrTableTotal = Table(2F, 190F, 665F, 25F,
                    Row(Cell(labels[10], null, 0.6D, L, true), Cell(null, "others.total_price_kor", 2.2D, L, true), Cell(null, "others.total_price", 1.2D, R, true)));
            else
                this.xrTableTotal = Table(2F, 190F, 665F, 25F,
                    Row(Cell(labels[10], null, 0.6D, L, true), Cell(null, "others.total_price", 3.4D, R, true)));
            this.xrTableTotal.Name = "xrTableTotal";
            // 
            // xrTableHead: the column captions; the weights are the line table's
            // 
            double[] w = { 30, 45, 65, 170, 45, 35, 65, 75, 60, 75 };
            string[] fields = { "num", "sub_type", "pcode", "cfPnameStandard", "unit", "punit", "stock_price", "supply_price", "tax_price", "memo" };
            TextAlignment[] aligns = { C, C, L, L, R, C, R, R, R, L };
            XRTableCell[] head = new XRTableCell[w.Length];
            XRTableCell[] line = new XRTableCell[w.Length];
            for (int i = 0; i < w.Length; i++)
            {
                head[i] = Cell(labels[11 + i], null, w[i], C, true);
                head[i].BackColor = Color.Gainsboro;
                line[i] = Cell(null, "product." + fields[i], w[i], aligns[i], false);
                line[i].Font = new Font("Arial", 8.5F);
            }
            this.xrTableHead = Table(2F, 225F, 665F, 25F, Row(head));
            this.xrTableHead.Name = "xrTableHead";
            this.xrTableLine = Table(2F, 0F, 665F, 22F, Row(line));
            this.xrTableLine.Name = "xrTableLine";
            // 
            // xrTableSum
            // 
            this.xrTableSum = Table(2F, 5F, 665F, 75F,
                Row(Cell(labels[21], null, 0.8D, L, true), Cell(null, "others.product_price", 1D, R, false), Cell(labels[22], null, 0.6D, L, true), Cell(null, "others.tax_price", 1D, R, false), Cell(labels[23], null, 0.8D, L, true), Cell(null, "others.total_price", 1D, R, true)),
                Row(Cell(labels[24], null, 0.8D, L, true), Cell(null, "others.order_memo", 4.4D, L, false)),
                Row(Cell(labels[25], null, 0.8D, L, true), Cell(null, "others.etcorder", 4.4D, L, false)));
            this.xrTableSum.Name = "xrTableSum";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTableLine });
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 79F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 79F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrTableTitle,
                this.xrTableInfo,
                this.xrTableTotal,
                this.xrTableHead });
            this.PageHeader.HeightF = 250F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrTableSum });
            this.PageFooter.HeightF = 85F;
            this.PageFooter.Name = "PageFooter";
            // 
            // cfPnameStandard: "Bolt" with spec "M6" gives "Bolt[M6]"
            // 
            this.cfPnameStandard.DataMember = "product";
            this.cfPnameStandard.Expression = "Concat([pname],Iif(IsNullOrEmpty([pstandard]),'',Concat('[',[pstandard],']')))";
            this.cfPnameStandard.Name = "cfPnameStandard";
            // 
            // Report_Order_base
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.PageHeader,
                this.PageFooter });
            this.Bookmark = title;
            this.CalculatedFields.AddRange(new CalculatedField[] { this.cfPnameStandard });
            this.DataMember = "product";
            this.Font = new Font("Arial", 9F);
            this.Margins = new Margins(79, 79, 79, 79);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
        }
    }
}
