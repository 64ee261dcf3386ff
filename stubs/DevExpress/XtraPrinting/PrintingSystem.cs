// Stand-in for DevExpress.XtraPrinting.PrintingSystem: prints or previews what its links (or a report)
// lay out, through System.Drawing.Printing (PrintDocument, PrintDialog); PrintControl below previews them.
// Pages are laid out anew each time a print job starts, in hundredths of an inch.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    // Something that lays itself out into pages: a link or a report.
    internal interface IPageLayout
    {
        void SetupPage(PageSettings page);
        List<List<Brick>> Layout(Graphics g, RectangleF area);
    }

    // One box drawn on a page: a text with its font and alignment, a background and borders.
    internal class Brick
    {
        public static readonly Font DefaultFont = new Font("Tahoma", 9f);

        public RectangleF Bounds;
        public string Text;
        public Font Font = DefaultFont;
        public ContentAlignment Alignment = ContentAlignment.TopLeft;
        public bool WordWrap = true;
        public RectangleF TextBounds;   // inside the padding; Bounds when empty
        public Color BackColor = Color.Empty;
        public BorderSide Borders;
        public Color BorderColor = Color.Black;
        public float BorderWidth = 1f;

        public static StringFormat Format(ContentAlignment a, bool wrap)
        {
            int bit = (int)Math.Log((int)a, 2);
            StringAlignment[] s = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            StringFormat f = new StringFormat { Alignment = s[bit % 4], LineAlignment = s[bit / 4], Trimming = StringTrimming.Word };
            if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }

        public void Draw(Graphics g)
        {
            if (!BackColor.IsEmpty) using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, Bounds);
            if (!string.IsNullOrEmpty(Text))
                using (StringFormat f = Format(Alignment, WordWrap))
                    g.DrawString(Text, Font, Brushes.Black, TextBounds.IsEmpty ? Bounds : TextBounds, f);
            if (Borders == BorderSide.None) return;
            using (Pen p = new Pen(BorderColor, BorderWidth))
            {
                RectangleF r = Bounds;
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        internal IPageLayout Source;   // a report's own printing system prints the report

        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container.Add(this); }

        public List<object> Links { get; } = new List<object>();

        public void BeginInit() { }
        public void EndInit() { }

        IEnumerable<IPageLayout> Sources()
        {
            if (Source != null) yield return Source;
            else foreach (object link in Links) if (link is IPageLayout) yield return (IPageLayout)link;
        }

        // A document that lays the pages out when printing starts, then prints one page per PrintPage.
        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument doc = new PrintDocument();
            List<List<Brick>> pages = null;
            int index = 0;
            doc.BeginPrint += (s, e) =>
            {
                pages = null;
                index = 0;
                foreach (IPageLayout source in Sources()) { source.SetupPage(doc.DefaultPageSettings); break; }
            };
            doc.PrintPage += (s, e) =>
            {
                if (pages == null)
                {
                    pages = new List<List<Brick>>();
                    foreach (IPageLayout source in Sources()) pages.AddRange(source.Layout(e.Graphics, e.MarginBounds));
                }
                // Mono's printer page sets text in points whatever the page unit (and keeps one Graphics
                // for all pages): there the page is drawn in points, scaled to hundredths of an inch.
                if (!doc.PrintController.IsPreview)
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
                }
                if (index < pages.Count) foreach (Brick b in pages[index]) b.Draw(e.Graphics);
                e.HasMorePages = ++index < pages.Count;
            };
            return doc;
        }

        public void Print()
        {
            using (PrintDocument doc = CreatePrintDocument()) doc.Print();
        }

        public void PrintDlg()
        {
            using (PrintDocument doc = CreatePrintDocument())
            using (PrintDialog dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Mono's print dialog leaves a controller that shows a "Printing" window, which stayed.
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                }
        }

        // Paper of the given kind from the printer's list, else a paper of the given size.
        internal static void SetPaper(PageSettings page, PaperKind kind, int width, int height)
        {
            foreach (PaperSize size in page.PrinterSettings.PaperSizes)
                if (size.Kind == kind) { page.PaperSize = size; return; }
            if (width > 0 && height > 0) page.PaperSize = new PaperSize(kind.ToString(), width, height);
        }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    // Preview area that a form can hold: shows the pages of a printing system.
    public class PrintControl : PrintPreviewControl
    {
        PrintingSystem printingSystem;

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set { printingSystem = value; Document = value == null ? null : value.CreatePrintDocument(); }
        }
    }
}
