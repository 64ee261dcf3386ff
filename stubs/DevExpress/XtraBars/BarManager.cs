// Stand-in for DevExpress.XtraBars (BarManager, Bar, bar items, PopupMenu): a BarManager puts each of its bars on
// its form as a WinForms ToolStrip, inside the BarDockControl docked on the bar's side. Bar items show as tool strip
// buttons or menu items and run ItemClick; PopupMenu and BarSubItem links show as drop-down menus; an item's
// ItemShortcut runs it while its form is active.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; }
        public Guid Guid { get; }
    }

    // A list that tells its owner when it changes.
    public class BarCollection<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (T item in items) Items.Add(item); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    // One link of a bar, menu or sub-menu to an item; BeginGroup puts a separator before it, shown while the item is.
    public class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksPersistInfo : BarCollection<LinkPersistInfo>
    {
        // Replaces the tool strip items in target by views of the linked items.
        internal void FillInto(ToolStripItemCollection target, bool inMenu, BarManager manager)
        {
            target.Clear();
            foreach (LinkPersistInfo link in this)
            {
                if (link.Item == null) continue;
                if (link.Item.Manager == null) link.Item.Manager = manager;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator { Available = link.Item.IsVisible });
                target.Add(link.Item.CreateView(inMenu));
            }
        }
    }

    public class BarOptions
    {
        /// <summary>
        /// Both options are only stored in this stub. In DevExpress, MultiLine wraps a bar's items
        /// onto more rows and UseWholeRow stretches the bar across its dock row.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
    }

    public class Bar : Component
    {
        BarManager manager;
        ToolStrip strip;
        bool visible = true;

        public Bar() { LinksPersistInfo.Changed = Build; }

        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        /// <summary>
        /// DockCol, DockRow and FloatLocation are only stored in this stub. In DevExpress they set
        /// the bar's place within its dock row, or the spot where it floats.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (strip != null) strip.Visible = value; }
        }

        internal void Build(BarManager owner) { manager = owner; Build(); }

        // Creates the bar's tool strip in the dock control on its side (or on the form) and fills it.
        void Build()
        {
            if (manager == null || manager.Form == null) return;
            if (strip == null)
            {
                // Standalone and None both dock the strip at the top in this stub. DevExpress
                // instead puts a Standalone bar in a standalone dock control of its own and floats
                // a bar whose style is None.
                DockStyle side = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                Control host = manager.Form;
                foreach (BarDockControl dock in manager.DockControls) if (dock.Dock == side) { host = dock; break; }
                strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = host == manager.Form ? side : System.Windows.Forms.DockStyle.Fill, Text = Text, Visible = visible };
                if (side == System.Windows.Forms.DockStyle.Left || side == System.Windows.Forms.DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                host.Controls.Add(strip);
                if (host != manager.Form && (side == System.Windows.Forms.DockStyle.Top || side == System.Windows.Forms.DockStyle.Bottom) && host.Height < strip.PreferredSize.Height) host.Height = strip.PreferredSize.Height;
            }
            LinksPersistInfo.FillInto(strip.Items, false, manager);
        }
    }

    public class BarManager : Component, ISupportInitialize, IMessageFilter
    {
        Form form;
        bool initializing, filtering;

        public BarManager() { Bars.Changed = BuildBars; }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public BarCollection<Bar> Bars { get; } = new BarCollection<Bar>();
        public BarCollection<BarItem> Items { get; } = new BarCollection<BarItem>();
        public BarCollection<BarManagerCategory> Categories { get; } = new BarCollection<BarManagerCategory>();
        public BarCollection<BarDockControl> DockControls { get; } = new BarCollection<BarDockControl>();
        public Bar MainMenu { get; set; }
        public object Images { get; set; }
        /// <summary>
        /// MaxItemId and the three Allow flags below are only stored in this stub. In DevExpress,
        /// the Allow flags govern how end users can customize bars.
        /// </summary>
        public int MaxItemId { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        public Form Form
        {
            get { return form; }
            set { form = value; BuildBars(); }
        }

        internal Image GetImage(int index)
        {
            var list = Images as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }

        internal void BuildBars()
        {
            if (initializing || form == null) return;
            foreach (BarItem item in Items) item.Manager = this;
            foreach (Bar bar in Bars) bar.Build(this);
            if (!filtering) { Application.AddMessageFilter(this); filtering = true; }
        }

        // Runs the visible item whose shortcut is pressed while a control of the form has the keyboard.
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false;
            Control target = Control.FromChildHandle(m.HWnd);
            if (form == null || target == null || target.TopLevelControl != form) return false;
            Keys key = (Keys)(int)(long)m.WParam | Control.ModifierKeys;
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut == null || item.ItemShortcut.Key != key || !item.IsVisible) continue;
                item.PerformClick();
                return true;
            }
            return false;
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; BuildBars(); }

        protected override void Dispose(bool disposing)
        {
            if (filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            base.Dispose(disposing);
        }
    }

    // A context menu of links; a drop-down button shows it.
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo.Changed = Fill; }
        public PopupMenu(IContainer container) : this() { container.Add(this); }

        public string Name { get; set; } = "";
        public BarManager Manager { get; set; }
        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();

        internal ContextMenuStrip Menu
        {
            get { if (menu == null) { menu = new ContextMenuStrip(); Fill(); } return menu; }
        }

        void Fill() { if (menu != null) LinksPersistInfo.FillInto(menu.Items, true, Manager); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
