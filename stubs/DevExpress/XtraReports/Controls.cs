// Stand-in for the DevExpress.XtraReports.UI controls that the report classes build in InitializeComponent:
// bands, tables of rows and cells, bindings, summaries and cross-band line/box. Each control lays
// itself out as boxes of text (Brick) in hundredths of an inch; no pixel-exact layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    // What a control hands down to the controls it holds when they don't set their own.
    internal class Look
    {
        public Font Font = Brick.DefaultFont;
        public BorderSide Borders;
        public Color BorderColor = Color.Black;
        public float BorderWidth = 1;
        public TextAlignment TextAlignment = TextAlignment.TopLeft;
        public PaddingInfo Padding;
    }

    // The data a report is printed from, with the detail row now being printed.
    internal class ReportContext
    {
        public Graphics Graphics;
        public DataSet Data;
        public string DataMember;
        public DataRow Row;
        public int RecordNumber;
        public List<CalculatedField> CalculatedFields;

        // "table.column": the column of the current row for the report's own table, else of the
        // table's first row. A calculated field of the report's table is evaluated on the current row.
        public object Value(string member)
        {
            int dot = member.IndexOf('.');
            string table = dot < 0 ? DataMember : member.Substring(0, dot), column = member.Substring(dot + 1);
            if (table == DataMember)
            {
                if (Row == null) return null;
                foreach (CalculatedField field in CalculatedFields)
                    if (field.Name == column && field.DataMember == table) return field.Evaluate(Row);
                return Row.Table.Columns.Contains(column) ? Row[column] : null;
            }
            DataTable t = Data == null ? null : Data.Tables[table];
            return t == null || t.Rows.Count == 0 || !t.Columns.Contains(column) ? null : t.Rows[0][column];
        }
    }

    // Flags telling a control's own style from a style sheet's; the reports use no style sheet.
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public enum SummaryFunc { Sum, Avg, Min, Max, Count, RecordNumber }
    public enum SummaryRunning { None, Group, Page, Report }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
    }

    public class XRControl
    {
        Font font;
        BorderSide? borders;
        Color? borderColor;
        float? borderWidth;
        TextAlignment? textAlignment;
        PaddingInfo? padding;

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get { return font; } set { font = value; } }
        public BorderSide Borders { get { return borders ?? BorderSide.None; } set { borders = value; } }
        public Color BorderColor { get { return borderColor ?? Color.Black; } set { borderColor = value; } }
        public float BorderWidth { get { return borderWidth ?? 1; } set { borderWidth = value; } }
        public TextAlignment TextAlignment { get { return textAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }
        public PaddingInfo Padding { get { return padding ?? new PaddingInfo(); } set { padding = value; } }
        public Color BackColor { get; set; } = Color.Empty;
        public bool CanGrow { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public StylePriority StylePriority { get; } = new StylePriority();

        internal Look Resolve(Look parent)
        {
            return new Look
            {
                Font = font ?? parent.Font,
                Borders = borders ?? parent.Borders,
                BorderColor = borderColor ?? parent.BorderColor,
                BorderWidth = borderWidth ?? parent.BorderWidth,
                TextAlignment = textAlignment ?? parent.TextAlignment,
                Padding = padding ?? parent.Padding
            };
        }

        // Text, or the formatted value bound to Text.
        internal virtual string DisplayText(ReportContext ctx)
        {
            foreach (XRBinding binding in DataBindings)
            {
                if (binding.PropertyName != "Text") continue;
                object value = ctx.Value(binding.DataMember);
                if (value == null || value is DBNull) return "";
                return string.IsNullOrEmpty(binding.FormatString) ? Convert.ToString(value) : string.Format(binding.FormatString, value);
            }
            return Text;
        }

        // Lays the held controls out from origin; returns the lowest bottom reached.
        internal float RenderControls(ReportContext ctx, Look look, PointF origin, List<Brick> page)
        {
            float bottom = origin.Y;
            foreach (XRControl control in Controls)
                bottom = Math.Max(bottom, control.Render(ctx, look, new PointF(origin.X + control.LocationFloat.X, origin.Y + control.LocationFloat.Y), page));
            return bottom;
        }

        // Lays the control out with its top left corner at origin; returns its bottom.
        internal virtual float Render(ReportContext ctx, Look parent, PointF origin, List<Brick> page)
        {
            Look look = Resolve(parent);
            RectangleF box = new RectangleF(origin, SizeF);
            page.Add(NewBrick(ctx, look, box));
            return Math.Max(box.Bottom, RenderControls(ctx, look, origin, page));
        }

        internal Brick NewBrick(ReportContext ctx, Look look, RectangleF box)
        {
            return new Brick
            {
                Bounds = box,
                TextBounds = look.Padding.Deflate(box),
                Text = DisplayText(ctx),
                Font = look.Font,
                Alignment = (ContentAlignment)look.TextAlignment,
                WordWrap = WordWrap,
                BackColor = BackColor,
                Borders = look.Borders,
                BorderColor = look.BorderColor,
                BorderWidth = look.BorderWidth
            };
        }
    }

    public class Band : XRControl
    {
        // Lays the band out at origin; returns its height (grown when its content needs more).
        internal float RenderBand(ReportContext ctx, Look parent, PointF origin, List<Brick> page)
        {
            return Math.Max(HeightF, RenderControls(ctx, Resolve(parent), origin, page) - origin.Y);
        }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        public void BeginInit() { }
        public void EndInit() { }

        // Rows share the height by Weight, cells the width; a row grows to fit a cell's text when the cell can grow.
        internal override float Render(ReportContext ctx, Look parent, PointF origin, List<Brick> page)
        {
            Look look = Resolve(parent);
            double rowWeights = 0;
            foreach (XRTableRow row in Rows) rowWeights += row.Weight;
            float y = origin.Y;
            foreach (XRTableRow row in Rows)
            {
                Look rowLook = row.Resolve(look);
                float height = rowWeights > 0 ? (float)(SizeF.Height * row.Weight / rowWeights) : 0;
                double cellWeights = 0;
                foreach (XRTableCell cell in row.Cells) cellWeights += cell.Weight;
                float[] widths = new float[row.Cells.Count];
                List<Brick> held = new List<Brick>();
                float x = origin.X;
                for (int c = 0; c < widths.Length; c++)
                {
                    XRTableCell cell = row.Cells[c];
                    Look cellLook = cell.Resolve(rowLook);
                    widths[c] = cellWeights > 0 ? (float)(SizeF.Width * cell.Weight / cellWeights) : 0;
                    if (cell.CanGrow)
                    {
                        RectangleF inner = cellLook.Padding.Deflate(new RectangleF(0, 0, widths[c], 0));
                        string text = cell.DisplayText(ctx);
                        if (text.Length > 0)
                            using (StringFormat f = Brick.Format(ContentAlignment.TopLeft, cell.WordWrap))
                                height = Math.Max(height, ctx.Graphics.MeasureString(text, cellLook.Font, new SizeF(Math.Max(1, inner.Width), 0), f).Height - inner.Height);
                        height = Math.Max(height, cell.RenderControls(ctx, cellLook, new PointF(x, y), held) - y);
                    }
                    else cell.RenderControls(ctx, cellLook, new PointF(x, y), held);
                    x += widths[c];
                }
                x = origin.X;
                for (int c = 0; c < widths.Length; c++)
                {
                    page.Add(row.Cells[c].NewBrick(ctx, row.Cells[c].Resolve(rowLook), new RectangleF(x, y, widths[c], height)));
                    x += widths[c];
                }
                page.AddRange(held);
                y += height;
            }
            return y;
        }
    }

    public class XRTableRow : XRControl
    {
        public double Weight { get; set; }
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
        public XRSummary Summary { get; set; }

        // A record-number summary shows the number of the detail row instead of the bound value.
        internal override string DisplayText(ReportContext ctx)
        {
            if (Summary != null && Summary.Func == SummaryFunc.RecordNumber) return ctx.RecordNumber > 0 ? ctx.RecordNumber.ToString() : "";
            return base.DisplayText(ctx);
        }
    }

    // A line or box drawn from StartPointFloat in StartBand to EndPointFloat in EndBand. The reports leave
    // both bands unset, so there is nothing to place and the renderer draws none.
    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    public class XRCrossBandLine : XRCrossBandControl { }
    public class XRCrossBandBox : XRCrossBandControl { }
}
