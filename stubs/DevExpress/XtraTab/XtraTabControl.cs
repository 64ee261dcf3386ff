// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage): a WinForms TabControl that keeps every page
// in its own TabPages list and shows those whose PageVisible is true; it can hide its header row
// (ShowTabHeader) or put it at the bottom (HeaderLocation), and raises SelectedPageChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    // Appearances of the page headers and of the page area. The page area's back colour is applied to the page.
    public class PageAppearance
    {
        /// <summary>
        /// These header appearances are stored but never drawn here, whereas the DevExpress control
        /// paints its tab headers with them.
        /// </summary>
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        public XtraTabPage()
        {
            Appearance.PageClient.Changed += (s, e) => { if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor; };
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; TabControl?.SyncPages(); }
        }
    }

    // Every page of the control, shown or hidden, in order; the indexes the code uses are indexes in this list.
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }

        public void Add(XtraTabPage page) { pages.Add(page); page.TabControl = owner; owner.SyncPages(); }
        public void AddRange(XtraTabPage[] range) { foreach (XtraTabPage page in range) { pages.Add(page); page.TabControl = owner; } owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) page.TabControl = null; owner.SyncPages(); }
        public void RemoveAt(int index) { Remove(pages[index]); }
        public void Clear() { foreach (XtraTabPage page in pages) page.TabControl = null; pages.Clear(); owner.SyncPages(); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected, shown;
        bool syncing, headerHidden;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// Appearance, AppearancePage and LookAndFeel only hold values in this stub, whereas the
        /// DevExpress control paints with them.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { selected = value; if (value != null && base.TabPages.Contains(value)) { SelectedTab = value; RaisePageChanged(); } }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        // False hides the header row: the pages then take the whole control.
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; headerHidden = value == DefaultBoolean.False; PerformLayout(); }
        }

        public override Rectangle DisplayRectangle { get { return headerHidden ? ClientRectangle : base.DisplayRectangle; } }

        // Puts the visible pages, in list order, into the WinForms control and keeps the wanted page selected
        // (a page chosen before it was added is selected once it is shown).
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var want = new List<TabPage>();
                foreach (XtraTabPage page in TabPages) if (page.PageVisible) want.Add(page);
                for (int i = base.TabPages.Count - 1; i >= 0; i--)
                    if (!want.Contains(base.TabPages[i])) base.TabPages.RemoveAt(i);
                for (int i = 0; i < want.Count; i++)
                {
                    if (i < base.TabPages.Count && base.TabPages[i] == want[i]) continue;
                    base.TabPages.Remove(want[i]);
                    base.TabPages.Insert(i, want[i]);
                }
                if (selected != null && want.Contains(selected)) SelectedTab = selected;
                selected = SelectedTabPage ?? selected;
            }
            finally { syncing = false; }
            RaisePageChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            selected = SelectedTabPage;
            RaisePageChanged();
        }

        void RaisePageChanged()
        {
            XtraTabPage page = SelectedTabPage, prev = shown;
            if (page == prev) return;
            shown = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
