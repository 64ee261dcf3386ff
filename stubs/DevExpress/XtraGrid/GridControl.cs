// Stand-in for DevExpress.XtraGrid.GridControl: a UserControl hosting a DataGridView in which its
// MainView (a GridView) shows the rows of DataSource. It gives its rows to the printing stand-in
// as display texts (IPrintableTable).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Custom }

    public class GridControl : UserControl, ISupportInitialize, IPrintableTable
    {
        internal readonly DataGridView Grid = new RowGrid();
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.AllowUserToOrderColumns = true;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.EnableHeadersVisualStyles = false;
            Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(Grid);
            EmbeddedNavigator = new GridNavigator(this);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as ColumnView)?.Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views { get { return ViewCollection; } }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridNavigator EmbeddedNavigator { get; }

        public void BeginInit() { }
        public void EndInit() { mainView?.EndInit(); }

        // The grid's right-click menu belongs on the DataGridView that takes the clicks.
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        // Enter outside a cell edit stays on the focused row (DataGridView's moves to the next), as the
        // KeyUp handlers act on the row Enter was pressed on.
        class RowGrid : DataGridView
        {
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode || base.ProcessDataGridViewKey(e);
            }
        }

        public IList<string[]> GetPrintTable()
        {
            var table = new List<string[]>();
            var view = mainView as ColumnView;
            if (view == null) return table;
            var columns = view.VisibleColumns;
            table.Add(columns.Select(c => c.Caption).ToArray());
            for (int r = 0; r < view.RowCount; r++)
                table.Add(columns.Select(c => view.GetDisplayText(r, c)).ToArray());
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) (mainView as ColumnView)?.Unbind();
            base.Dispose(disposing);
        }
    }

    // The navigator's buttons: the code only ends the current cell edit through it.
    public class GridNavigator
    {
        internal GridNavigator(GridControl grid) { Buttons = new NavigatorButtons(grid); }
        public NavigatorButtons Buttons { get; }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons(GridControl grid) { EndEdit = new NavigatorButton(() => grid.Grid.EndEdit()); }
        public NavigatorButton EndEdit { get; }
        public void DoClick(NavigatorButton button) { button.Run(); }
    }

    public class NavigatorButton
    {
        internal readonly Action Run;
        internal NavigatorButton(Action run) { Run = run; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

// Namespaces the code imports without using a type from them; each needs a type to exist in the assembly.
namespace DevExpress.XtraGrid.Editors { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.Card { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class Anchor { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { internal class Anchor { } }
