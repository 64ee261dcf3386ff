// Stand-in for DevExpress.XtraGrid.Views.Base: the view over the grid's data. A ColumnView holds the
// columns, the rows of the bound list after its filter and sort (row handle = position among those
// rows, list source row index = position in the bound list), the focused row and the display text
// of each cell. GridView (Views.Grid) shows this model in the GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                if (grid != null) Detach(grid);
                grid = value;
                if (grid == null) return;
                if (grid.MainView == null) grid.MainView = this;
                Attach(grid);
            }
        }

        internal abstract void Attach(GridControl grid);
        internal abstract void Detach(GridControl grid);

        public void Focus() { grid?.Grid.Focus(); }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress, BeginInit defers the
        /// view's updates until EndInit is called.
        /// </summary>
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public abstract class ColumnView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;

        IList list;
        PropertyDescriptorCollection fields;
        readonly List<int> rows = new List<int>();
        bool rowsDirty, sorting;
        int focused = InvalidRowHandle;
        internal GridColumn SortColumn;
        internal ColumnSortOrder SortOrder;
        internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        // Tells the display that the columns (structure) or the rows changed.
        internal virtual void Changed(bool columns) { }

        #region columns
        internal void ColumnAdded(GridColumn c)
        {
            int index = c.VisibleIndex; // still detached: the index it was given
            c.View = this;
            if (index >= 0) VisibleColumns.Insert(Math.Min(index, VisibleColumns.Count), c);
            Changed(true);
        }

        internal void ColumnRemoved(GridColumn c)
        {
            c.View = null;
            VisibleColumns.Remove(c);
            if (SortColumn == c) { SortColumn = null; rowsDirty = true; }
            Changed(true);
        }

        internal void MoveColumn(GridColumn c, int index)
        {
            VisibleColumns.Remove(c);
            if (index >= 0) VisibleColumns.Insert(Math.Min(index, VisibleColumns.Count), c);
            Changed(true);
        }

        // data: the column now shows other values (its field), so the sort may change.
        internal void ColumnChanged(bool data)
        {
            if (data) rowsDirty = true;
            Changed(true);
        }
        #endregion

        #region data
        internal void Bind()
        {
            Unbind();
            object source = GridControl?.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            fields = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (list is IBindingList bl) bl.ListChanged += ListChanged;
            Refresh();
        }

        internal void Unbind()
        {
            if (list is IBindingList bl) bl.ListChanged -= ListChanged;
            list = null;
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                fields = ListBindingHelper.GetListItemProperties(list);
            Refresh();
        }

        internal void Refresh()
        {
            rowsDirty = true;
            Changed(false);
        }

        // The list source row indexes of the shown rows, in order: the bound list's rows that pass the
        // active filter, sorted by the sort column. Rebuilt when the data, filter or sort changed.
        internal List<int> Rows
        {
            get
            {
                if (rowsDirty) BuildRows();
                return rows;
            }
        }

        void BuildRows()
        {
            rowsDirty = false;
            int keep = focused >= 0 && focused < rows.Count ? rows[focused] : -1; // the focused row stays focused
            rows.Clear();
            if (list == null) { SetFocus(InvalidRowHandle); return; }
            HashSet<DataRow> pass = null;
            // This stub filters only a DataView source, through DataTable.Select on the joined
            // filter strings; any other list shows all of its rows, whereas DevExpress filters any
            // bound list.
            if (ActiveFilter.Count > 0 && list is DataView dv)
                pass = new HashSet<DataRow>(dv.Table.Select(string.Join(" AND ", ActiveFilter.Select(f => "(" + f.FilterString + ")"))));
            for (int i = 0; i < list.Count; i++)
                if (pass == null || (list[i] is DataRowView v && pass.Contains(v.Row))) rows.Add(i);
            // This stub keeps a single sort column, and choosing a new one replaces the old;
            // DevExpress can sort by several columns at once.
            if (SortColumn != null && SortOrder != ColumnSortOrder.None)
            {
                var sorted = rows.OrderBy(i => i, Comparer<int>.Create(CompareRows)).ToList();
                rows.Clear();
                rows.AddRange(sorted);
            }
            int h = keep >= 0 ? rows.IndexOf(keep) : -1;
            SetFocus(rows.Count == 0 ? InvalidRowHandle : h >= 0 ? h : focused < 0 ? 0 : Math.Min(focused, rows.Count - 1));
        }

        int CompareRows(int a, int b)
        {
            object v1 = GetListValue(a, SortColumn), v2 = GetListValue(b, SortColumn);
            var e = new CustomColumnSortEventArgs(SortColumn, v1, v2, a, b, SortOrder);
            if (SortColumn.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                // While the handler runs, rows are not placed yet: a row handle reads as the list index.
                sorting = true;
                try { CustomColumnSort(this, e); } finally { sorting = false; }
            }
            int result = e.Handled ? e.Result : CompareValues(v1, v2);
            return SortOrder == ColumnSortOrder.Descending ? -result : result;
        }

        static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        // Sorts by the column (a header click): ascending first, then it toggles.
        internal void SortBy(GridColumn column)
        {
            SortOrder = SortColumn == column && SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            SortColumn = column;
            Refresh();
        }

        object GetListValue(int listIndex, GridColumn column)
        {
            if (string.IsNullOrEmpty(column.FieldName) || fields == null) return null;
            return fields.Find(column.FieldName, true)?.GetValue(list[listIndex]);
        }

        int ListIndex(int rowHandle)
        {
            if (sorting) return rowHandle;
            return rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : -1;
        }
        #endregion

        #region rows and cells
        public int RowCount { get { return Rows.Count; } }

        public int FocusedRowHandle
        {
            get { if (rowsDirty) BuildRows(); return focused; }
            set { if (value >= 0 && value < RowCount) SetFocus(value); }
        }

        internal void SetFocus(int handle)
        {
            if (handle == focused) return;
            int prev = focused;
            focused = handle;
            FocusChanged();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        internal virtual void FocusChanged() { }

        public int GetFocusedDataSourceRowIndex() { return ListIndex(FocusedRowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { return ListIndex(rowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            int i = ListIndex(rowHandle);
            return i < 0 || i >= (list?.Count ?? 0) ? null : (list[i] as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            int i = ListIndex(rowHandle);
            return i < 0 ? null : GetListValue(i, column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int i = ListIndex(rowHandle);
            // No CellValueChanged event is raised here, unlike DevExpress, where SetRowCellValue
            // raises it.
            if (i >= 0 && fields != null) fields.Find(column.FieldName, true)?.SetValue(list[i], value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var column = Columns[fieldName];
            return column == null ? "" : GetDisplayText(rowHandle, column);
        }

        // The text the cell shows: the value formatted by the column's DisplayFormat, then whatever
        // CustomColumnDisplayText makes of it.
        internal string GetDisplayText(int rowHandle, GridColumn column)
        {
            int i = ListIndex(rowHandle);
            if (i < 0) return "";
            object value = GetListValue(i, column);
            var e = new CustomColumnDisplayTextEventArgs(column, value, column.DisplayFormat.Format(value), i);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        #endregion
    }

    // The view's active filter: conditions joined by AND.
    public class ViewFilter : IEnumerable<ColumnFilterInfo>
    {
        readonly ColumnView view;
        readonly List<ColumnFilterInfo> items = new List<ColumnFilterInfo>();
        internal ViewFilter(ColumnView view) { this.view = view; }

        public int Count { get { return items.Count; } }
        /// <summary>
        /// This stub ignores the column argument; DevExpress ties the condition to that column.
        /// </summary>
        public void Add(GridColumn column, ColumnFilterInfo filter) { items.Add(filter); view.Refresh(); }
        public void Clear() { items.Clear(); view.Refresh(); }
        public IEnumerator<ColumnFilterInfo> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    // Result compares Value1 with Value2 in ascending terms; the view reverses it for a descending sort.
    public class CustomColumnSortEventArgs : EventArgs
    {
        internal CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int index1, int index2, ColumnSortOrder order)
        {
            Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = index1; ListSourceRowIndex2 = index2; SortOrder = order;
        }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    // The cell's colours and font before it is drawn; what the handler sets is used.
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
}
