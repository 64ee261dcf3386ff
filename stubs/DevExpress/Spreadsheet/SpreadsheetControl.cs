// Stand-in for DevExpress.XtraSpreadsheet.SpreadsheetControl: loads an xlsx workbook (through NPOI), shows the
// used range of its active worksheet in a DataGridView as formatted texts with the formulas evaluated, writes
// grid edits back into the workbook, and gives the same texts to the printing stand-in (IPrintableTable).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using IWorkbook = DevExpress.Spreadsheet.IWorkbook;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace DevExpress.XtraSpreadsheet
{
    public enum SpreadsheetElementVisibility { Default, Visible, Hidden }

    public class SpreadsheetViewOptions
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }

    public class SpreadsheetTabSelectorOptions
    {
        // Only the active worksheet is ever shown, so there is no tab selector to hide.
        public SpreadsheetElementVisibility Visibility { get; set; }
    }

    public class SpreadsheetControlOptions
    {
        public SpreadsheetViewOptions View { get; } = new SpreadsheetViewOptions();
        public SpreadsheetTabSelectorOptions TabSelector { get; } = new SpreadsheetTabSelectorOptions();
    }

    public class SpreadsheetControl : UserControl, IPrintableTable
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            BackgroundColor = SystemColors.Window,
            SelectionMode = DataGridViewSelectionMode.CellSelect,
            DefaultCellStyle = { SelectionBackColor = Color.LightSteelBlue, SelectionForeColor = SystemColors.WindowText },
        };
        SheetBook book;
        bool pending;
        readonly Dictionary<Point, Rectangle> spans = new Dictionary<Point, Rectangle>();

        public SpreadsheetControl()
        {
            Controls.Add(grid);
            grid.CellPainting += PaintSpan;
            grid.CellEndEdit += (s, e) =>
            {
                string text = Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value);
                object value = text;
                // A typed text is stored as a number when it parses in the current culture and
                // otherwise as a string, so "=A1*2" stays text in this stub, whereas DevExpress
                // enters it as a formula.
                if (text == "") value = null;
                else if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double number)) value = number;
                Document.Worksheets.ActiveWorksheet.Cells[e.RowIndex, e.ColumnIndex].SetValue(value);
            };
        }

        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        /// <summary>
        /// Kept but never used in this stub; DevExpress takes from it the menus the control shows.
        /// </summary>
        public object MenuManager { get; set; }
        public bool ReadOnly { get { return grid.ReadOnly; } set { grid.ReadOnly = value; } }

        // A new control holds an empty workbook of one sheet.
        public IWorkbook Document { get { return book ?? (book = new SheetBook(new XSSFWorkbook(), Changed)); } }

        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            // The format argument is ignored and the buffer is always read as xlsx, unlike
            // DevExpress, which reads the format named.
            book = new SheetBook(new XSSFWorkbook(new MemoryStream(buffer)), Changed);
            Changed();
        }

        // Many cells change at once: the grid is filled again once the calls are over.
        void Changed()
        {
            if (pending) return;
            pending = true;
            if (IsHandleCreated) BeginInvoke((Action)Render);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (pending) Render();
        }

        // The display texts of the active sheet from A1 to the last used row and column.
        List<string[]> Texts(out ISheet sheet)
        {
            sheet = book.Worksheets.ActiveWorksheet.Sheet;
            int columns = 0;
            for (int r = 0; r <= sheet.LastRowNum; r++)
                columns = Math.Max(columns, sheet.GetRow(r)?.LastCellNum ?? 0);
            var formatter = new DataFormatter();
            IFormulaEvaluator evaluator = book.Book.GetCreationHelper().CreateFormulaEvaluator();
            var rows = new List<string[]>();
            for (int r = 0; r <= sheet.LastRowNum && columns > 0; r++)
            {
                var texts = new string[columns];
                IRow row = sheet.GetRow(r);
                for (int c = 0; c < columns; c++)
                {
                    ICell cell = row?.GetCell(c);
                    texts[c] = cell == null ? "" : Text(cell, formatter, evaluator);
                }
                rows.Add(texts);
            }
            return rows;
        }

        static string Text(ICell cell, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            string text = formatter.FormatCellValue(cell, evaluator);
            // A format whose digits are all '#' shows no digit for zero ("#,#": 0 is an empty cell); the formatter writes 0.
            string format = cell.CellStyle.GetDataFormatString().Split(';')[0];
            return text == "0" && format.Contains("#") && format.IndexOfAny(new[] { '0', '?' }) < 0 ? "" : text;
        }

        void Render()
        {
            pending = false;
            grid.Rows.Clear();
            grid.ColumnCount = 0;
            spans.Clear();
            if (book == null) return;
            List<string[]> texts = Texts(out ISheet sheet);
            int columns = texts.Count == 0 ? 0 : texts[0].Length;
            grid.ColumnHeadersVisible = Options.View.ShowColumnHeaders;
            grid.RowHeadersVisible = Options.View.ShowRowHeaders;
            grid.CellBorderStyle = sheet.DisplayGridlines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
            grid.ColumnCount = columns;
            for (int c = 0; c < columns; c++)
            {
                grid.Columns[c].HeaderText = CellReference.ConvertNumToColString(c);
                grid.Columns[c].Width = Math.Max(5, (int)sheet.GetColumnWidthInPixels(c));
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            var fonts = new Dictionary<string, Font>();
            for (int r = 0; r < texts.Count; r++)
            {
                DataGridViewRow line = grid.Rows[grid.Rows.Add(texts[r])];
                line.HeaderCell.Value = (r + 1).ToString();
                IRow row = sheet.GetRow(r);
                int height = Math.Max(5, (int)((row?.HeightInPoints ?? sheet.DefaultRowHeightInPoints) * 96 / 72));
                for (int c = 0; row != null && c < row.LastCellNum && c < columns; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell == null) continue;
                    ICellStyle style = cell.CellStyle;
                    IFont font = style.GetFont(book.Book);
                    string key = font.FontHeightInPoints + (font.IsBold ? "b" : "");
                    if (!fonts.ContainsKey(key)) fonts[key] = new Font(grid.Font.FontFamily, (float)font.FontHeightInPoints, font.IsBold ? FontStyle.Bold : FontStyle.Regular);
                    DataGridViewCellStyle shown = line.Cells[cell.ColumnIndex].Style;
                    shown.Alignment = Alignment(style, cell);
                    shown.Font = fonts[key];
                    // The grid draws no text that is taller than its row.
                    if (texts[r][c] != "") height = Math.Max(height, shown.Font.Height + 4);
                }
                line.Height = height;
            }
            foreach (CellRangeAddress m in sheet.MergedRegions)
                Span(m.FirstColumn, m.FirstRow, Math.Min(m.LastColumn, columns - 1), Math.Min(m.LastRow, texts.Count - 1));
            // A left-aligned text runs on over the empty cells to its right.
            for (int r = 0; r < texts.Count; r++)
                for (int c = 0; c < columns; c++)
                {
                    if (texts[r][c] == "" || spans.ContainsKey(new Point(c, r)) || ((int)grid[c, r].InheritedStyle.Alignment & 0x111) == 0) continue;
                    int last = c;
                    while (last + 1 < columns && texts[r][last + 1] == "" && !spans.ContainsKey(new Point(last + 1, r))) last++;
                    if (last > c) Span(c, r, last, r);
                }
            grid.ClearSelection();
        }

        // The cells from (left, top) to (right, bottom) show the text of the first one across all of them.
        void Span(int left, int top, int right, int bottom)
        {
            for (int r = top; r <= bottom; r++)
                for (int c = left; c <= right; c++) spans[new Point(c, r)] = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        // Each cell of a span draws the span's text clipped to its own bounds.
        void PaintSpan(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !spans.TryGetValue(new Point(e.ColumnIndex, e.RowIndex), out Rectangle span)) return;
            Rectangle area = e.CellBounds;
            for (int c = span.Left; c < e.ColumnIndex; c++) area.X -= grid.Columns[c].Width;
            for (int r = span.Top; r < e.RowIndex; r++) area.Y -= grid.Rows[r].Height;
            area.Width = area.Height = 0;
            for (int c = span.Left; c < span.Right; c++) area.Width += grid.Columns[c].Width;
            for (int r = span.Top; r < span.Bottom; r++) area.Height += grid.Rows[r].Height;
            DataGridViewCellStyle style = grid[span.Left, span.Top].InheritedStyle;
            int bit = (int)Math.Log((int)style.Alignment, 2);
            TextFormatFlags flags = (bit % 4 == 1 ? TextFormatFlags.HorizontalCenter : bit % 4 == 2 ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (bit / 4 == 0 ? TextFormatFlags.Top : bit / 4 == 1 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom)
                | (span.Height > 1 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var saved = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
            using (var back = new SolidBrush(style.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(grid[span.Left, span.Top].Value), style.Font, area, style.ForeColor, flags);
            e.Graphics.Restore(saved);
            e.Handled = true;
        }

        static DataGridViewContentAlignment Alignment(ICellStyle style, ICell cell)
        {
            int h = style.Alignment == HorizontalAlignment.Center ? 1 : style.Alignment == HorizontalAlignment.Right ? 2
                : style.Alignment == HorizontalAlignment.General && (cell.CellType == CellType.Numeric || cell.CellType == CellType.Formula) ? 2 : 0;
            int v = style.VerticalAlignment == VerticalAlignment.Top ? 0 : style.VerticalAlignment == VerticalAlignment.Center ? 1 : 2;
            return (DataGridViewContentAlignment)(1 << (v * 4 + h));
        }

        public IList<string[]> GetPrintTable()
        {
            if (book == null) return new List<string[]>();
            List<string[]> rows = Texts(out ISheet sheet);
            int columns = rows.Count == 0 ? 0 : rows[0].Length;
            var header = new string[columns];
            for (int c = 0; c < columns; c++) header[c] = Options.View.ShowColumnHeaders ? CellReference.ConvertNumToColString(c) : "";
            rows.Insert(0, header);
            return rows;
        }
    }
}
