// Stand-in for DevExpress.XtraPrinting.PrintableComponentLink and its page header/footer:
// prints a control that gives its content as a table of texts (IPrintableTable: grid, spreadsheet)
// as a simple table, after the RTF report header, with the page header/footer texts on every page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    // Up to three texts (left, centre, right) printed on every page; LineAlignment places them
    // at the top, middle or bottom of the area. [Page # of Pages #] and [Date Printed] are filled in.
    public class PageArea
    {
        public PageArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
            LineAlignment = lineAlignment;
        }

        public string[] Content { get; set; }
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }

        internal float Height(Graphics g)
        {
            float h = 0;
            foreach (string text in Content) if (!string.IsNullOrEmpty(text)) h = Math.Max(h, g.MeasureString(text, Font).Height);
            return h;
        }

        internal void AddTo(List<Brick> page, RectangleF area, int pageNo, int pages)
        {
            ContentAlignment[] columns = LineAlignment == BrickAlignment.Center
                ? new[] { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight }
                : LineAlignment == BrickAlignment.Far
                ? new[] { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight }
                : new[] { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight };
            for (int i = 0; i < Content.Length && i < 3; i++)
            {
                // Only these two placeholders are filled in, so others such as [Page #] or [Time
                // Printed] print as written, unlike DevExpress, which fills those in too.
                string text = Content[i].Replace("[Page # of Pages #]", "Page " + pageNo + " of " + pages)
                    .Replace("[Date Printed]", DateTime.Now.ToShortDateString());
                page.Add(new Brick { Bounds = area, Text = text, Font = Font, Alignment = columns[i], WordWrap = false });
            }
        }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(object header, object footer)
        {
            Header = header as PageArea;
            Footer = footer as PageArea;
        }

        public PageArea Header { get; set; }
        public PageArea Footer { get; set; }
    }

    public class PrintableComponentLink : Component, IPageLayout
    {
        PrintingSystem printingSystem;

        public PrintableComponentLink() { }
        public PrintableComponentLink(IContainer container) { container.Add(this); }

        public IComponent Component { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }
        public string RtfReportHeader { get; set; }
        public PaperKind PaperKind { get; set; }

        public PrintingSystem PrintingSystemBase
        {
            get { return printingSystem; }
            set { printingSystem = value; if (value != null && !value.Links.Contains(this)) value.Links.Add(this); }
        }

        // The pages are laid out anew at every print, so no built document is kept to clear.
        public void ClearDocument() { }

        void IPageLayout.SetupPage(PageSettings page)
        {
            if (PaperKind != PaperKind.Custom) PrintingSystem.SetPaper(page, PaperKind, 0, 0);
        }

        List<List<Brick>> IPageLayout.Layout(Graphics g, RectangleF area)
        {
            PageArea header = PageHeaderFooter == null ? null : PageHeaderFooter.Header;
            PageArea footer = PageHeaderFooter == null ? null : PageHeaderFooter.Footer;
            float headerHeight = header == null ? 0 : header.Height(g) + 10;
            float footerHeight = footer == null ? 0 : footer.Height(g) + 10;
            float top = area.Top + headerHeight, bottom = area.Bottom - footerHeight;

            List<List<Brick>> pages = new List<List<Brick>> { new List<Brick>() };
            float y = top;
            if (!string.IsNullOrEmpty(RtfReportHeader))
            {
                // Mono's RichTextBox writes a character past U+00FF as \' and the three or four hex digits
                // of its code (검 as \'AC80), and reads that back as one byte: it is handed \uN instead.
                string text, rtfText = Regex.Replace(RtfReportHeader, @"\\'([0-9A-F]{3,4})", m => "\\u" + (short)Convert.ToInt32(m.Groups[1].Value, 16) + "?");
                // The RTF header is reduced to its plain text and printed in the default font, so
                // its formatting is lost, unlike DevExpress, which prints the RTF report header
                // with its formatting.
                using (RichTextBox rtf = new RichTextBox { Rtf = rtfText }) text = rtf.Text;
                float h = g.MeasureString(text, Brick.DefaultFont, (int)area.Width).Height;
                pages[0].Add(new Brick { Bounds = new RectangleF(area.Left, y, area.Width, h), Text = text });
                y += h + 10;
            }

            IPrintableTable table = Component as IPrintableTable;
            // A component that is not an IPrintableTable prints no rows here, only the RTF header
            // and the page header and footer, unlike DevExpress, where the link prints any
            // component that implements IPrintable.
            IList<string[]> rows = table == null ? new List<string[]>() : table.GetPrintTable();
            if (rows.Count > 0)
            {
                Font bold = new Font(Brick.DefaultFont, FontStyle.Bold);
                float[] widths = ColumnWidths(g, rows, area.Width, bold);
                string[] head = rows[0];
                bool hasHead = Array.Exists(head, t => !string.IsNullOrEmpty(t));
                if (hasHead) y += AddRow(g, pages[0], head, widths, area.Left, y, bold, true);
                for (int r = 1; r < rows.Count; r++)
                {
                    float h = RowHeight(g, rows[r], widths, Brick.DefaultFont);
                    if (y + h > bottom && y > top + (hasHead ? RowHeight(g, head, widths, bold) : 0) + 1)
                    {
                        pages.Add(new List<Brick>());
                        y = top;
                        if (hasHead) y += AddRow(g, pages[pages.Count - 1], head, widths, area.Left, y, bold, true);
                    }
                    y += AddRow(g, pages[pages.Count - 1], rows[r], widths, area.Left, y, Brick.DefaultFont, false);
                }
            }

            for (int p = 0; p < pages.Count; p++)
            {
                if (header != null) header.AddTo(pages[p], new RectangleF(area.Left, area.Top, area.Width, headerHeight - 10), p + 1, pages.Count);
                if (footer != null) footer.AddTo(pages[p], new RectangleF(area.Left, bottom + 10, area.Width, footerHeight - 10), p + 1, pages.Count);
            }
            return pages;
        }

        const float Pad = 4;

        // Each column as wide as its longest text. When they don't fit the page, the columns narrower
        // than an even share keep their width and the wider ones share the rest alike.
        static float[] ColumnWidths(Graphics g, IList<string[]> rows, float width, Font headFont)
        {
            int count = 0;
            foreach (string[] row in rows) count = Math.Max(count, row.Length);
            float[] widths = new float[count];
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    widths[c] = Math.Max(widths[c], g.MeasureString(rows[r][c] ?? "", r == 0 ? headFont : Brick.DefaultFont).Width + 2 * Pad + 1);
            bool[] kept = new bool[count];
            while (true)
            {
                float keptSum = 0, wideSum = 0;
                int wide = 0;
                for (int c = 0; c < count; c++)
                    if (kept[c]) keptSum += widths[c]; else { wideSum += widths[c]; wide++; }
                if (keptSum + wideSum <= width || wide == 0) return widths;
                float share = (width - keptSum) / wide;
                bool more = false;
                for (int c = 0; c < count; c++)
                    if (!kept[c] && widths[c] <= share) kept[c] = more = true;
                if (!more)
                {
                    for (int c = 0; c < count; c++) if (!kept[c]) widths[c] *= (width - keptSum) / wideSum;
                    return widths;
                }
            }
        }

        static float RowHeight(Graphics g, string[] row, float[] widths, Font font)
        {
            float h = font.GetHeight(g);
            for (int c = 0; c < row.Length; c++)
                h = Math.Max(h, g.MeasureString(row[c] ?? "", font, (int)Math.Max(1, widths[c] - 2 * Pad)).Height);
            return h + 2 * Pad;
        }

        static float AddRow(Graphics g, List<Brick> page, string[] row, float[] widths, float x, float y, Font font, bool head)
        {
            float h = RowHeight(g, row, widths, font);
            for (int c = 0; c < widths.Length; c++)
            {
                string text = c < row.Length ? row[c] : "";
                decimal number;
                RectangleF cell = new RectangleF(x, y, widths[c], h);
                page.Add(new Brick
                {
                    Bounds = cell,
                    TextBounds = RectangleF.Inflate(cell, -Pad, -Pad),
                    Text = text,
                    Font = font,
                    Alignment = head ? ContentAlignment.MiddleCenter
                        : decimal.TryParse(text.Replace(",", ""), out number) ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft,
                    BackColor = head ? Color.LightGray : Color.Empty,
                    Borders = BorderSide.All,
                    BorderColor = Color.Gray
                });
                x += widths[c];
            }
            return h;
        }
    }
}
