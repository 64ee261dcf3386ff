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
        };
        SheetBook book;
        bool pending;

        public SpreadsheetControl()
        {
            Controls.Add(grid);
            grid.CellEndEdit += (s, e) =>
            {
                string text = Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value);
                object value = text;
                if (text == "") value = null;
                else if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double number)) value = number;
                Document.Worksheets.ActiveWorksheet.Cells[e.RowIndex, e.ColumnIndex].SetValue(value);
            };
        }

        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        public object MenuManager { get; set; }
        public bool ReadOnly { get { return grid.ReadOnly; } set { grid.ReadOnly = value; } }

        // A new control holds an empty workbook of one sheet.
        public IWorkbook Document { get { return book ?? (book = new SheetBook(new XSSFWorkbook(), Changed)); } }

        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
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
                    texts[c] = cell == null ? "" : formatter.FormatCellValue(cell, evaluator);
                }
                rows.Add(texts);
            }
            return rows;
        }

        void Render()
        {
            pending = false;
            grid.Rows.Clear();
            grid.ColumnCount = 0;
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
            var bold = new Font(grid.Font, FontStyle.Bold);
            for (int r = 0; r < texts.Count; r++)
            {
                DataGridViewRow line = grid.Rows[grid.Rows.Add(texts[r])];
                line.HeaderCell.Value = (r + 1).ToString();
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                line.Height = Math.Max(5, (int)(row.HeightInPoints * 96 / 72));
                foreach (ICell cell in row)
                {
                    if (cell.ColumnIndex >= columns) continue;
                    ICellStyle style = cell.CellStyle;
                    DataGridViewCellStyle shown = line.Cells[cell.ColumnIndex].Style;
                    shown.Alignment = Alignment(style, cell);
                    if (style.GetFont(book.Book).IsBold) shown.Font = bold;
                }
            }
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
