// Stand-in for DevExpress.XtraEditors.CheckEdit, ToggleSwitch (hosting a CheckBox), RadioGroup
// (hosting a panel of RadioButtons) and PictureEdit (hosting a PictureBox).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // EditValue is Properties.ValueChecked or ValueUnchecked; the text is Properties.Caption.
    public class CheckEdit : BaseEdit
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        protected CheckEdit(RepositoryItemCheckEdit properties) : base(new CheckBox(), properties)
        {
            EditValue = properties.ValueUnchecked;
            Box.CheckedChanged += (s, e) =>
            {
                UpdateEditValue(Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
                OnCheckedChanged();
            };
        }

        protected CheckBox Box { get { return (CheckBox)Host; } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged() { CheckedChanged?.Invoke(this, EventArgs.Empty); }

        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tips.SetToolTip(Box, value); }
        }

        public override string Text
        {
            get { return Properties == null ? "" : Properties.Caption; }
            set { if (Properties != null) Properties.Caption = value; }
        }

        protected override void ShowValue(object value) { Box.Checked = Equals(value, Properties.ValueChecked); }
        protected override void ApplyProperties() { Box.Text = Properties.Caption; }
    }

    // A switch that is on or off, showing Properties.OnText or OffText.
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() : base(new RepositoryItemToggleSwitch()) { }

        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }

        public event EventHandler Toggled;

        public bool IsOn { get { return Checked; } set { Checked = value; } }

        protected override void OnCheckedChanged()
        {
            ApplyProperties();
            base.OnCheckedChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties() { Box.Text = IsOn ? Properties.OnText : Properties.OffText; }
    }

    // One radio button per item of Properties.Items, in Properties.Columns columns (0: one row);
    // EditValue is the Value of the chosen item.
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup() : base(new Panel(), new RepositoryItemRadioGroup())
        {
            Host.Resize += (s, e) => LayoutButtons();
            Properties.Items.Changed += (s, e) => CreateButtons();
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return buttons.FindIndex(b => b.Checked); }
            // Ticks that item, whose value becomes EditValue: items may share a value (INPUTCONFIG's are all null).
            set { if (value >= 0 && value < buttons.Count) buttons[value].Checked = true; else EditValue = null; }
        }

        protected override Control FocusTarget
        {
            get { int i = SelectedIndex; return i >= 0 ? buttons[i] : buttons.Count > 0 ? (Control)buttons[0] : Host; }
        }

        void CreateButtons()
        {
            foreach (RadioButton b in buttons) b.Dispose();
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioGroupItem radioItem = item;
                RadioButton b = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = true };
                b.CheckedChanged += (s, e) => { if (b.Checked) UpdateEditValue(radioItem.Value); };
                b.Click += (s, e) => OnClick(e);
                b.KeyDown += (s, e) => OnKeyDown(e);
                b.KeyPress += (s, e) => OnKeyPress(e);
                b.KeyUp += (s, e) => OnKeyUp(e);
                buttons.Add(b);
                Host.Controls.Add(b);
            }
            LayoutButtons();
            ShowEditValue();
        }

        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + columns - 1) / columns;
            Size cell = new Size(Host.ClientSize.Width / columns, Host.ClientSize.Height / rows);
            ContentAlignment check = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            for (int i = 0; i < n; i++)
            {
                buttons[i].Bounds = new Rectangle(new Point(i % columns * cell.Width, i / columns * cell.Height), cell);
                buttons[i].CheckAlign = check;
            }
        }

        protected override void ShowValue(object value)
        {
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Checked = Equals(Properties.Items[i].Value, value);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            BorderStyles border = Properties.BorderStyle;
            ((Panel)Host).BorderStyle = border == BorderStyles.NoBorder ? BorderStyle.None
                : border == BorderStyles.Style3D ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
            LayoutButtons();
        }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new PictureBox(), new RepositoryItemPictureEdit()) { }

        PictureBox Picture { get { return (PictureBox)Host; } }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image { get { return Picture.Image; } set { EditValue = value; } }

        public override Image BackgroundImage
        {
            get { return Host == null ? null : Host.BackgroundImage; }
            set { if (Host != null) Host.BackgroundImage = value; }
        }

        public override ImageLayout BackgroundImageLayout
        {
            get { return Host == null ? ImageLayout.Tile : Host.BackgroundImageLayout; }
            set { if (Host != null) Host.BackgroundImageLayout = value; }
        }

        protected override void ShowValue(object value) { Picture.Image = value as Image; }

        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: Picture.SizeMode = PictureBoxSizeMode.Normal; break;
                // Squeeze maps to Zoom here, so a picture smaller than the box is enlarged as
                // well; DevExpress squeezes only a picture larger than the box and shows a smaller
                // one at its own size.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: Picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                // StretchHorizontal and StretchVertical fall here and stretch the picture both
                // ways, where DevExpress stretches it only along the named direction.
                default: Picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
            }
        }
    }
}
