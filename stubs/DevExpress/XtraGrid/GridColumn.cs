// Stand-in for DevExpress.XtraGrid.Columns: a grid column (which field it shows, how, and where)
// and the view's column collection. The view builds its DataGridView columns from these.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string caption = "", fieldName = "", toolTip;
        int width = 75, visibleIndex = -1;
        internal ColumnView View;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(false); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(true); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Changed(false); } }
        public int Width { get { return width; } set { width = value; Changed(false); } }
        internal void SetWidth(int value) { width = value; }

        // The position among the shown columns, -1 when hidden. Setting it moves the column there.
        public int VisibleIndex
        {
            get { return View != null ? View.VisibleColumns.IndexOf(this) : visibleIndex; }
            set { visibleIndex = value; View?.MoveColumn(this, value); }
        }
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(false); } }
        RepositoryItem columnEdit;

        void Changed(bool data) { View?.ColumnChanged(data); }

        // A check editor shows the column as check boxes; its DisplayValueChecked/Unchecked are the
        // values stored for a ticked/unticked box.
        internal bool IsCheck { get { return columnEdit is RepositoryItemCheckEdit; } }
        /// <summary>
        /// This ignores ValueChecked and ValueUnchecked, unlike DevExpress, which stores those and
        /// uses DisplayValueChecked and DisplayValueUnchecked only as shown texts. Where the
        /// display value is null the bool itself is returned, so a check editor with none set gives
        /// true or false.
        /// </summary>
        internal object CheckValue(bool on)
        {
            var check = columnEdit as RepositoryItemCheckEdit;
            object v = check == null ? null : on ? check.DisplayValueChecked : check.DisplayValueUnchecked;
            return v ?? on;
        }

        internal DataGridViewColumn CreateHost(bool editable)
        {
            DataGridViewColumn host = IsCheck ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            host.Tag = this;
            host.HeaderText = string.IsNullOrEmpty(caption) ? fieldName : caption;
            host.Width = width;
            host.ToolTipText = toolTip ?? "";
            host.Resizable = OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
            // Check boxes are ticked by the view itself, so the cell never enters edit mode.
            host.ReadOnly = IsCheck || !(editable && OptionsColumn.AllowEdit);
            host.SortMode = OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
            Apply(AppearanceHeader, host.HeaderCell.Style);
            return host;
        }

        // Copies what an appearance sets onto a DataGridView cell style.
        internal static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            // TextOptions.VAlignment is ignored here, and any alignment set is a Middle one,
            // whereas DevExpress also follows the vertical alignment.
            var h = a.TextOptions.HAlignment;
            if (h != HorzAlignment.Default)
                style.Alignment = h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    // A filter condition: an expression in DataColumn expression syntax over the bound table.
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString; DisplayText = displayText; }
        public string FilterString { get; }
        public string DisplayText { get; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        // The column bound to the field, or null.
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.ColumnAdded(item);
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            view.ColumnRemoved(c);
        }
        protected override void ClearItems()
        {
            var all = this.ToList();
            base.ClearItems();
            foreach (var c in all) view.ColumnRemoved(c);
        }
        protected override void SetItem(int index, GridColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }
}
