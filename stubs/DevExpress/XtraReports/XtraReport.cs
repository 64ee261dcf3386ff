// Stand-in for DevExpress.XtraReports.UI.XtraReport, ReportPrintTool and CalculatedField: a banded report
// laid out from its DataSource (a DataSet, DataMember the detail table) and printed or previewed through
// the PrintingSystem stand-in. Each page: the page header, one detail band per data row while they fit,
// the page footer at the bottom. No pixel-exact layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class CalculatedField
    {
        public string Name { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; }

        internal object Evaluate(DataRow row)
        {
            int i = 0;
            return Eval(Expression, ref i, row);
        }

        // The expression forms the reports use: [column], 'text', Concat(...), Iif(c, a, b), IsNullOrEmpty(a).
        static object Eval(string s, ref int i, DataRow row)
        {
            while (s[i] == ' ') i++;
            if (s[i] == '[' || s[i] == '\'')
            {
                int end = s.IndexOf(s[i] == '[' ? ']' : '\'', i + 1);
                string word = s.Substring(i + 1, end - i - 1);
                bool column = s[i] == '[';
                i = end + 1;
                return !column ? word : row.Table.Columns.Contains(word) ? row[word] : null;
            }
            int open = s.IndexOf('(', i);
            string name = s.Substring(i, open - i).Trim().ToLowerInvariant();
            List<object> args = new List<object>();
            for (i = open + 1; ; i++)
            {
                while (s[i] == ' ') i++;
                if (s[i] == ')') break;
                args.Add(Eval(s, ref i, row));
                while (s[i] == ' ') i++;
                if (s[i] == ')') break;
            }
            i++;
            switch (name)
            {
                case "concat": return string.Concat(args.ConvertAll(a => a is DBNull ? "" : Convert.ToString(a)));
                case "iif": return true.Equals(args[0]) ? args[1] : args[2];
                case "isnullorempty": return args[0] == null || args[0] is DBNull || Convert.ToString(args[0]) == "";
            }
            // Any function other than the three above throws here, while the DevExpress expression
            // language supports many more.
            throw new NotSupportedException("Expression function " + name);
        }
    }

    public class XtraReport : Component, ISupportInitialize, IPageLayout
    {
        PrintingSystem printingSystem;

        public List<Band> Bands { get; } = new List<Band>();
        public List<CalculatedField> CalculatedFields { get; } = new List<CalculatedField>();
        public List<XRCrossBandControl> CrossBandControls { get; } = new List<XRCrossBandControl>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Font Font { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; }
        public string PrinterName { get; set; }
        public string Bookmark { get; set; }
        public object Tag { get; set; }
        public string Version { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem ?? (printingSystem = new PrintingSystem { Source = this }); }
        }

        void IPageLayout.SetupPage(PageSettings page)
        {
            foreach (string name in PrinterSettings.InstalledPrinters)
                if (name == PrinterName) page.PrinterSettings.PrinterName = name;
            // Landscape is always false in this stub, whereas a DevExpress report sets it from its
            // own Landscape property.
            page.Landscape = false;
            PrintingSystem.SetPaper(page, PaperKind, PageWidth, PageHeight);
            if (Margins != null) page.Margins = Margins;
        }

        List<List<Brick>> IPageLayout.Layout(Graphics g, RectangleF area)
        {
            DataSet data = DataSource as DataSet;
            ReportContext ctx = new ReportContext { Graphics = g, Data = data, DataMember = DataMember, CalculatedFields = CalculatedFields };
            Look look = new Look { Font = Font ?? Brick.DefaultFont };
            Band header = Bands.Find(b => b is PageHeaderBand), detail = Bands.Find(b => b is DetailBand), footer = Bands.Find(b => b is PageFooterBand);
            DataTable table = data == null || DataMember == null ? null : data.Tables[DataMember];

            List<List<Brick>> pages = new List<List<Brick>>();
            float y = 0, footerTop = area.Bottom;
            bool empty = true;
            Action newPage = () =>
            {
                pages.Add(new List<Brick>());
                y = area.Top + (header == null ? 0 : header.RenderBand(ctx, look, area.Location, pages[pages.Count - 1]));
                empty = true;
                if (footer == null) return;
                List<Brick> bricks = new List<Brick>();
                float h = footer.RenderBand(ctx, look, new PointF(area.Left, 0), bricks);
                footerTop = area.Bottom - h;
                pages[pages.Count - 1].AddRange(Moved(bricks, footerTop));
            };
            newPage();
            if (detail != null && table != null)
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    ctx.Row = table.Rows[r];
                    ctx.RecordNumber = r + 1;
                    List<Brick> bricks = new List<Brick>();
                    float h = detail.RenderBand(ctx, look, new PointF(area.Left, 0), bricks);
                    if (y + h > footerTop && !empty) newPage();
                    pages[pages.Count - 1].AddRange(Moved(bricks, y));
                    y += h;
                    empty = false;
                }
            return pages;
        }

        static List<Brick> Moved(List<Brick> bricks, float dy)
        {
            foreach (Brick b in bricks)
            {
                b.Bounds.Offset(0, dy);
                if (!b.TextBounds.IsEmpty) b.TextBounds.Offset(0, dy);
            }
            return bricks;
        }
    }

    public class ReportPrintTool
    {
        readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }

        public void Print() { report.PrintingSystem.Print(); }
        public void PrintDialog() { report.PrintingSystem.PrintDlg(); }
    }
}

namespace DevExpress.XtraReports
{
    // The code imports this namespace and uses no type of it.
    internal static class NamespaceMarker { }
}
