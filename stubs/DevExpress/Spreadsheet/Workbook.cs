// Stand-in for DevExpress.Spreadsheet, the workbook model of the DevExpress spreadsheet control: the
// workbook, worksheets, cells and rows that DAILY2EXCEL and DAILYDETAIL fill. The workbook is an NPOI
// XSSFWorkbook, which reads and writes the xlsx file; the control shows it and evaluates its formulas.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Only xlsx is known in this stub; DevExpress's DocumentFormat also names Xls, Csv and Text
    /// among others.
    /// </summary>
    public enum DocumentFormat { Xlsx, OpenXml = Xlsx }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        void SaveDocument(Stream stream, DocumentFormat format);
    }

    // The workbook behind SpreadsheetControl.Document; Changed tells the control to show it again.
    internal class SheetBook : IWorkbook
    {
        internal readonly XSSFWorkbook Book;
        internal readonly Action Changed;
        // Cell styles made by restyling, by (old style, change): cells that get the same change share one.
        internal readonly Dictionary<string, ICellStyle> Styles = new Dictionary<string, ICellStyle>();

        internal SheetBook(XSSFWorkbook book, Action changed)
        {
            Book = book;
            Changed = changed;
            if (book.NumberOfSheets == 0) book.CreateSheet();
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            // The format argument is ignored and the workbook is always written as xlsx, unlike
            // DevExpress, which writes the format named.
            Book.Write(stream, true);
        }
    }

    public class WorksheetCollection
    {
        readonly SheetBook book;
        readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(SheetBook book)
        {
            this.book = book;
            for (int i = 0; i < book.Book.NumberOfSheets; i++) sheets.Add(new Worksheet(book, book.Book.GetSheetAt(i)));
        }

        public Worksheet this[int index] { get { return sheets[index]; } }

        public Worksheet ActiveWorksheet
        {
            get { return sheets[book.Book.ActiveSheetIndex]; }
            set { book.Book.SetActiveSheet(sheets.IndexOf(value)); book.Changed(); }
        }
    }

    public class Worksheet
    {
        internal readonly SheetBook Book;
        internal readonly ISheet Sheet;

        internal Worksheet(SheetBook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
            Cells = new CellCollection(this);
            Rows = new RowCollection(this);
            ActiveView = new WorksheetView(this);
        }

        public CellCollection Cells { get; }
        public RowCollection Rows { get; }
        public WorksheetView ActiveView { get; }
    }

    public class WorksheetView
    {
        readonly Worksheet sheet;
        internal WorksheetView(Worksheet sheet) { this.sheet = sheet; }

        public bool ShowGridlines
        {
            get { return sheet.Sheet.DisplayGridlines; }
            set { sheet.Sheet.DisplayGridlines = value; sheet.Book.Changed(); }
        }
    }

    public class CellCollection
    {
        readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }

        // A reference such as "R2".
        public Cell this[string reference]
        {
            get { var r = new CellReference(reference); return new Cell(sheet, r.Row, r.Col); }
        }

        public Cell this[int rowIndex, int columnIndex] { get { return new Cell(sheet, rowIndex, columnIndex); } }
    }

    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }

        // The row heading, "1" for the first row.
        public Row this[string heading] { get { return new Row(sheet, int.Parse(heading) - 1); } }

        // Moves the rows from index on down by count, leaving count empty rows.
        public void Insert(int index, int count)
        {
            if (index <= sheet.Sheet.LastRowNum) sheet.Sheet.ShiftRows(index, sheet.Sheet.LastRowNum, count, true, false);
            sheet.Book.Changed();
        }
    }

    public class Row
    {
        readonly Worksheet sheet;
        readonly int index;
        internal Row(Worksheet sheet, int index) { this.sheet = sheet; this.index = index; }

        // Takes the source row's values, formulas (moved to this row), styles and merged cells.
        public void CopyFrom(Row source)
        {
            var target = (XSSFRow)(sheet.Sheet.GetRow(index) ?? sheet.Sheet.CreateRow(index));
            target.CopyRowFrom(sheet.Sheet.GetRow(source.index), new CellCopyPolicy());
            sheet.Book.Changed();
        }
    }

    public class Cell
    {
        readonly Worksheet sheet;

        internal Cell(Worksheet sheet, int rowIndex, int columnIndex)
        {
            this.sheet = sheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public CellAlignment Alignment { get { return new CellAlignment(this); } }

        internal ICell Get()
        {
            IRow row = sheet.Sheet.GetRow(RowIndex) ?? sheet.Sheet.CreateRow(RowIndex);
            return row.GetCell(ColumnIndex) ?? row.CreateCell(ColumnIndex);
        }

        public object Value
        {
            get
            {
                ICell c = Get();
                switch (c.CellType)
                {
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
                    case CellType.String: return c.StringCellValue;
                    case CellType.Boolean: return c.BooleanCellValue;
                    // A formula cell gives null in this stub, while DevExpress gives the formula's
                    // calculated result.
                    default: return null;
                }
            }
            set { SetValue(value); }
        }

        public void SetValue(object value)
        {
            ICell c = Get();
            if (value == null || value is DBNull) c.SetBlank();
            else if (value is string s) c.SetCellValue(s);
            else if (value is bool b) c.SetCellValue(b);
            else if (value is DateTime d)
            {
                c.SetCellValue(d);
                if (c.CellStyle.DataFormat == 0) NumberFormat = "yyyy-MM-dd";
            }
            else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal)
                c.SetCellValue(Convert.ToDouble(value));
            else c.SetCellValue(value.ToString());
            sheet.Book.Changed();
        }

        public string NumberFormat
        {
            get { return Get().CellStyle.GetDataFormatString(); }
            set { Restyle("f" + value, s => s.DataFormat = sheet.Book.Book.CreateDataFormat().GetFormat(value)); }
        }

        public string Formula
        {
            get { ICell c = Get(); return c.CellType == CellType.Formula ? "=" + c.CellFormula : null; }
            set { Get().SetCellFormula(value.TrimStart('=')); sheet.Book.Changed(); }
        }

        // Gives the cell a style like its own but for one change.
        internal void Restyle(string change, Action<ICellStyle> apply)
        {
            ICell c = Get();
            string key = c.CellStyle.Index + "|" + change;
            if (!sheet.Book.Styles.TryGetValue(key, out ICellStyle style))
            {
                style = sheet.Book.Book.CreateCellStyle();
                style.CloneStyleFrom(c.CellStyle);
                apply(style);
                sheet.Book.Styles[key] = style;
            }
            c.CellStyle = style;
            sheet.Book.Changed();
        }
    }

    public class CellAlignment
    {
        readonly Cell cell;
        internal CellAlignment(Cell cell) { this.cell = cell; }

        public SpreadsheetHorizontalAlignment Horizontal
        {
            // The enum here has four values, so a Fill, Justify or other NPOI alignment fails to
            // parse and reads as General, unlike DevExpress, whose enum names those too.
            get { Enum.TryParse(cell.Get().CellStyle.Alignment.ToString(), out SpreadsheetHorizontalAlignment h); return h; }
            set { cell.Restyle("h" + value, s => s.Alignment = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), value.ToString())); }
        }

        public SpreadsheetVerticalAlignment Vertical
        {
            // Justify and Distributed fail to parse and read as Top, the enum's first value,
            // whereas DevExpress reports them as they are.
            get { Enum.TryParse(cell.Get().CellStyle.VerticalAlignment.ToString(), out SpreadsheetVerticalAlignment v); return v; }
            set { cell.Restyle("v" + value, s => s.VerticalAlignment = (VerticalAlignment)Enum.Parse(typeof(VerticalAlignment), value.ToString())); }
        }

        public int Indent
        {
            get { return cell.Get().CellStyle.Indention; }
            set { cell.Restyle("i" + value, s => s.Indention = (short)value); }
        }
    }
}
