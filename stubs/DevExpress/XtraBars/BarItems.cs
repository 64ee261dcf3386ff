// Stand-in for the DevExpress.XtraBars items (BarItem, BarButtonItem, BarCheckItem, BarSubItem): each link of an
// item on a bar or menu is a WinForms ToolStripItem (its view) that shows the item's Caption, Glyph, Visibility and
// check state and runs the item's ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        string caption = "";
        Image glyph;
        int imageIndex = -1;
        BarItemVisibility visibility;
        BarItemPaintStyle paintStyle;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarManager Manager { get; internal set; }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Refresh(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public BarItemPaintStyle PaintStyle { get { return paintStyle; } set { paintStyle = value; Refresh(); } }

        public event ItemClickEventHandler ItemClick;

        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        public void PerformClick() { OnClick(); }

        protected virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        // A new view of the item: a menu item in a menu, a button on a bar.
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick();
            return Track(view, inMenu);
        }

        protected ToolStripItem Track(ToolStripItem view, bool inMenu)
        {
            view.Tag = inMenu;
            views.RemoveAll(v => v.Owner == null);
            views.Add(view);
            UpdateView(view);
            return view;
        }

        // The views that are still on a bar or menu.
        protected IEnumerable<ToolStripItem> Views
        {
            get { views.RemoveAll(v => v.Owner == null); return views.ToArray(); }
        }

        protected void Refresh() { foreach (ToolStripItem view in Views) { UpdateView(view); view.Owner?.PerformLayout(); } }

        protected virtual void UpdateView(ToolStripItem view)
        {
            bool inMenu = (bool)view.Tag;
            Image image = glyph ?? Manager?.GetImage(imageIndex);
            view.Text = caption;
            view.Image = image;
            view.DisplayStyle = image == null || (!inMenu && paintStyle == BarItemPaintStyle.Caption) ? ToolStripItemDisplayStyle.Text
                : inMenu || paintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            view.Available = IsVisible;
            int index = view.Owner == null ? -1 : view.Owner.Items.IndexOf(view);
            if (index > 0 && view.Owner.Items[index - 1] is ToolStripSeparator separator) separator.Available = IsVisible;
        }
    }

    public class BarButtonItem : BarItem
    {
        BarButtonStyle buttonStyle;
        bool actAsDropDown;
        PopupMenu dropDownControl;

        /// <summary>
        /// Border is only stored: no view made in this file reads it, while in DevExpress it sets
        /// the style of the button's border.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; Manager?.BuildBars(); } }
        public bool ActAsDropDown { get { return actAsDropDown; } set { actAsDropDown = value; Manager?.BuildBars(); } }
        public PopupMenu DropDownControl { get { return dropDownControl; } set { dropDownControl = value; Manager?.BuildBars(); } }

        // On a bar, a DropDown button with a popup menu opens it from its arrow, or from the whole button when it acts as a drop-down.
        internal override ToolStripItem CreateView(bool inMenu)
        {
            if (inMenu || buttonStyle != BarButtonStyle.DropDown || dropDownControl == null) return base.CreateView(inMenu);
            if (actAsDropDown) return Track(new ToolStripDropDownButton { DropDown = dropDownControl.Menu }, false);
            var split = new ToolStripSplitButton { DropDown = dropDownControl.Menu };
            split.ButtonClick += (s, e) => OnClick();
            return Track(split, false);
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) { Manager = manager; manager.Items.Add(this); }

        public bool Checked { get { return isChecked; } set { isChecked = value; Refresh(); } }

        // A click turns the check over, then runs ItemClick.
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripMenuItem menuItem) menuItem.Checked = isChecked;
            else if (view is ToolStripButton button) button.Checked = isChecked;
        }
    }

    // An item that opens a sub-menu of its links.
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Changed = () => { foreach (ToolStripItem view in Views) Fill(view); }; }

        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Fill(view);
            return Track(view, inMenu);
        }

        void Fill(ToolStripItem view) { LinksPersistInfo.FillInto(((ToolStripDropDownItem)view).DropDownItems, true, Manager); }
    }
}
