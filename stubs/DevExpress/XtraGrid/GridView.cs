// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: shows its ColumnView model in the
// GridControl's DataGridView (virtual mode: the DataGridView asks the view for each cell). Header
// clicks sort, clicks focus rows, check columns tick, and the view's events fire from the
// DataGridView's own events.
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        DataGridView grid;
        bool pending, syncing, columnsDirty;

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event EventHandler ColumnPositionChanged;

        internal override void Attach(GridControl control)
        {
            grid = control.Grid;
            grid.CellValueNeeded += CellValueNeeded;
            grid.CellValuePushed += CellValuePushed;
            grid.CellFormatting += CellFormatting;
            grid.CurrentCellChanged += CurrentCellChanged;
            grid.CellMouseDown += CellMouseDown;
            grid.CellMouseClick += CellMouseClick;
            grid.DoubleClick += GridDoubleClick;
            grid.ColumnHeaderMouseClick += ColumnHeaderMouseClick;
            grid.ColumnWidthChanged += ColumnWidthChanged;
            grid.ColumnDisplayIndexChanged += ColumnDisplayIndexChanged;
            grid.HandleCreated += HandleCreated;
            columnsDirty = true;
            Bind();
        }

        internal override void Detach(GridControl control)
        {
            grid.CellValueNeeded -= CellValueNeeded;
            grid.CellValuePushed -= CellValuePushed;
            grid.CellFormatting -= CellFormatting;
            grid.CurrentCellChanged -= CurrentCellChanged;
            grid.CellMouseDown -= CellMouseDown;
            grid.CellMouseClick -= CellMouseClick;
            grid.DoubleClick -= GridDoubleClick;
            grid.ColumnHeaderMouseClick -= ColumnHeaderMouseClick;
            grid.ColumnWidthChanged -= ColumnWidthChanged;
            grid.ColumnDisplayIndexChanged -= ColumnDisplayIndexChanged;
            grid.HandleCreated -= HandleCreated;
            Unbind();
            grid = null;
        }

        public override void EndInit() { Changed(true); }

        #region showing the model
        // Changes are gathered and shown once, when the window gets to process messages.
        internal override void Changed(bool columns)
        {
            columnsDirty |= columns;
            if (grid == null || pending) return;
            pending = true;
            if (grid.IsHandleCreated) grid.BeginInvoke(new Action(Sync));
        }

        void HandleCreated(object sender, EventArgs e) { if (pending) Sync(); }

        void Sync()
        {
            pending = false;
            if (grid == null) return;
            syncing = true;
            try
            {
                var rows = Rows;
                int first = grid.FirstDisplayedScrollingRowIndex;
                if (columnsDirty)
                {
                    columnsDirty = false;
                    grid.Rows.Clear();
                    grid.Columns.Clear();
                    foreach (var c in VisibleColumns) grid.Columns.Add(c.CreateHost(OptionsBehavior.Editable));
                    grid.RowHeadersVisible = OptionsView.ShowIndicator;
                }
                foreach (DataGridViewColumn h in grid.Columns)
                    h.HeaderCell.SortGlyphDirection = h.Tag != SortColumn || SortOrder == ColumnSortOrder.None ? System.Windows.Forms.SortOrder.None
                        : SortOrder == ColumnSortOrder.Ascending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
                int n = grid.ColumnCount > 0 ? rows.Count : 0;
                if (grid.RowCount != n) grid.RowCount = n;
                if (first >= 0 && first < n) grid.FirstDisplayedScrollingRowIndex = first;
                ShowFocus();
                grid.Invalidate();
            }
            finally { syncing = false; }
        }

        internal override void FocusChanged()
        {
            if (grid == null || pending || syncing) return;
            syncing = true;
            try { ShowFocus(); } finally { syncing = false; }
        }

        void ShowFocus()
        {
            int f = FocusedRowHandle;
            if (f >= 0 && f < grid.RowCount && grid.ColumnCount > 0 && grid.CurrentCell?.RowIndex != f)
                grid.CurrentCell = grid.Rows[f].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
        }
        #endregion

        #region DataGridView events
        static GridColumn ColumnOf(DataGridViewColumn host) { return (GridColumn)host.Tag; }

        void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnOf(grid.Columns[e.ColumnIndex]);
            object v = GetRowCellValue(e.RowIndex, c);
            e.Value = c.IsCheck ? (object)(Convert.ToString(v) == Convert.ToString(c.CheckValue(true))) : v;
        }

        void CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            SetRowCellValue(e.RowIndex, ColumnOf(grid.Columns[e.ColumnIndex]), e.Value);
        }

        void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (!c.IsCheck)
            {
                e.Value = GetDisplayText(e.RowIndex, c);
                e.FormattingApplied = true;
            }
            GridColumn.Apply(c.AppearanceCell, e.CellStyle);
            // RowStyle is raised again for each cell of the row as that cell is formatted, each
            // time with a fresh appearance, unlike DevExpress, which raises it once for each row
            // it paints.
            if (RowStyle != null)
            {
                var row = new RowStyleEventArgs(e.RowIndex, new AppearanceObject());
                RowStyle(this, row);
                GridColumn.Apply(row.Appearance, e.CellStyle);
            }
            // The args are built only from the row, column, value and a fresh appearance, and
            // afterwards only that appearance is used, merged into the cell's style, unlike
            // DevExpress, where the handler gets the cell's graphics and bounds and can paint the
            // cell itself.
            if (CustomDrawCell != null)
            {
                var cell = new RowCellCustomDrawEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c), new AppearanceObject());
                CustomDrawCell(this, cell);
                GridColumn.Apply(cell.Appearance, e.CellStyle);
            }
        }

        void CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || pending || grid.CurrentCell == null) return;
            SetFocus(grid.CurrentCell.RowIndex);
        }

        // A right click focuses the row too, so the grid's menu acts on the row under the mouse.
        void CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0)
            {
                var c = ColumnOf(grid.Columns[e.ColumnIndex]);
                if (c.IsCheck && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit)
                {
                    bool on = Convert.ToString(GetRowCellValue(e.RowIndex, c)) == Convert.ToString(c.CheckValue(true));
                    SetRowCellValue(e.RowIndex, c, c.CheckValue(!on));
                }
            }
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
        }

        void GridDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }

        void ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (e.Button == MouseButtons.Left && c.OptionsColumn.AllowSort != DefaultBoolean.False) SortBy(c);
        }

        void ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!syncing) ColumnOf(e.Column).SetWidth(e.Column.Width);
        }

        // The user dragged a column to another place.
        void ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            VisibleColumns.Clear();
            for (var h = grid.Columns.GetFirstColumn(DataGridViewElementStates.None); h != null; h = grid.Columns.GetNextColumn(h, DataGridViewElementStates.None, DataGridViewElementStates.None))
                VisibleColumns.Add(ColumnOf(h));
            ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        public void SelectRow(int rowHandle) { FocusedRowHandle = rowHandle; }

        // Widens or narrows each shown column to its caption and the display texts of its rows.
        public void BestFitColumns()
        {
            if (grid == null) return;
            foreach (var c in VisibleColumns)
            {
                if (c.OptionsColumn.FixedWidth) continue;
                int w = TextRenderer.MeasureText(c.Caption, c.AppearanceHeader.Options.UseFont && c.AppearanceHeader.Font != null ? c.AppearanceHeader.Font : grid.Font).Width + 24;
                var font = c.AppearanceCell.Options.UseFont && c.AppearanceCell.Font != null ? c.AppearanceCell.Font : grid.Font;
                for (int r = 0; r < RowCount; r++) w = Math.Max(w, TextRenderer.MeasureText(GetDisplayText(r, c), font).Width + 8);
                c.Width = w;
            }
        }
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// The view reads none of these menu options, unlike DevExpress, where EnableColumnMenu,
        /// for one, turns the column header's context menu on or off.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; } = DefaultBoolean.Default;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// The view built here has no group panel, so ShowGroupPanel changes nothing, unlike
        /// DevExpress, where true shows a panel above the headers that columns are dragged onto to
        /// group rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    // The row's colours: what the handler sets is used for every cell of the row.
    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        internal RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}
