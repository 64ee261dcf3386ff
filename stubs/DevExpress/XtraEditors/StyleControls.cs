// Stand-in for the DevExpress.XtraEditors controls that are not editors: LabelControl, SimpleButton
// (BaseStyleControl), PanelControl (XtraScrollableControl), GroupControl, XtraForm and XtraMessageBox.
// Each applies the fonts and colours of its Appearance to itself; XtraForm closes a dialog on its
// DialogResult as .NET's Form does.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    static class AppearanceHelper
    {
        public static BorderStyle ToBorderStyle(BorderStyles border)
        {
            return border == BorderStyles.NoBorder ? BorderStyle.None : border == BorderStyles.Style3D ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
        }
    }

    // Shows its text with Appearance (AppearanceDisabled when disabled): font, colours, alignment.
    public class LabelControl : Label
    {
        static readonly ToolTip tips = new ToolTip();
        static readonly FieldInfo stringFormat = typeof(Label).GetField("string_format", BindingFlags.NonPublic | BindingFlags.Instance);
        LabelAutoSizeMode autoSizeMode;
        int width; // the width last given to it, which a Vertical label keeps
        BorderStyles borderStyle = BorderStyles.NoBorder;
        string toolTip;

        public LabelControl()
        {
            AutoSize = true;
            // The text shows in a label lower than its line, clipped, as in DevExpress: Mono's Label
            // draws with LineLimit, which leaves such a line out (Hangul in a 13 px Tahoma label).
            ((StringFormat)stringFormat.GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
            Appearance.Changed += (s, e) => ApplyAppearance();
            AppearanceDisabled.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Color LineColor { get; set; }

        // Default and Horizontal: the label takes the width of its text. Vertical: it keeps its width
        // and takes the height of its text, wrapped at that width.
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return autoSizeMode == LabelAutoSizeMode.Vertical ? new Size(width, base.GetPreferredSize(new Size(width, 0)).Height) : base.GetPreferredSize(proposedSize);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Width) != 0) this.width = width;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceHelper.ToBorderStyle(value); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tips.SetToolTip(this, value); }
        }

        void ApplyAppearance()
        {
            AppearanceObject a = Enabled || !(AppearanceDisabled.Options.UseFont || AppearanceDisabled.Options.UseForeColor) ? Appearance : AppearanceDisabled;
            a.ApplyTo(this);
            TextAlign = a.TextOptions.ToContentAlignment();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
    }

    // A button that shows its Appearance; SimpleButton derives from it. It paints itself: Mono's Button
    // leaves out a text that is taller than the button's inner height, which most designed buttons are.
    public class BaseStyleControl : Button
    {
        bool pressed;

        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }

        public new event PaintEventHandler Paint;

        // The button's DialogResult goes to the form through XtraForm's, so a modal form closes after
        // the Click handlers, as in .NET (Mono's Button closes it before them, with that result).
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            XtraForm form = FindForm() as XtraForm;
            if (form != null && result != DialogResult.None) { form.DialogResult = result; DialogResult = DialogResult.None; }
            try { base.OnClick(e); }
            finally { DialogResult = result; }
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); pressed = e.Button == MouseButtons.Left; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); pressed = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            ControlPaint.DrawButton(g, r, pressed ? ButtonState.Pushed : Enabled ? ButtonState.Normal : ButtonState.Inactive);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
            r = Rectangle.Inflate(r, -3, 0);
            Image image = Image ?? (ImageList != null && ImageIndex >= 0 && ImageIndex < ImageList.Images.Count ? ImageList.Images[ImageIndex] : null);
            if (image != null)
            {
                Point at = Text == "" ? new Point(r.Left + (r.Width - image.Width) / 2, r.Top + (r.Height - image.Height) / 2)
                    : new Point(r.Left + 2, r.Top + (r.Height - image.Height) / 2);
                if (Enabled) g.DrawImage(image, at.X, at.Y, image.Width, image.Height);
                else ControlPaint.DrawImageDisabled(g, image, at.X, at.Y, BackColor);
                if (Text != "") r = Rectangle.FromLTRB(at.X + image.Width + 2, r.Top, r.Right, r.Bottom);
            }
            // Centred unless the appearance's text options say otherwise.
            TextOptions t = Appearance.TextOptions;
            bool use = Appearance.Options.UseTextOptions;
            TextFormatFlags flags = TextFormatFlags.NoPrefix
                | (!use || t.HAlignment == HorzAlignment.Center || t.HAlignment == HorzAlignment.Default ? TextFormatFlags.HorizontalCenter
                    : t.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (use && t.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : use && t.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter)
                | (use && t.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            if (pressed) r.Offset(1, 1);
            TextRenderer.DrawText(g, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
            Paint?.Invoke(this, e);
        }
    }

    public class SimpleButton : BaseStyleControl { }

    public class XtraScrollableControl : Panel, ISupportInitialize
    {
        public XtraScrollableControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel with a thin border unless BorderStyle says otherwise.
    public class PanelControl : XtraScrollableControl
    {
        BorderStyles borderStyle;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceHelper.ToBorderStyle(value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraForm
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        static readonly FieldInfo dialogResult = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);

        // A modal form closes, as in .NET, once the handler that set its DialogResult has returned,
        // so its FormClosing sees what that handler did after the assignment (an entry dialog marks
        // itself saved on the next line). Mono's Form raises the closing events inside the setter.
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                if (!Modal || value == DialogResult.None) { base.DialogResult = value; return; }
                dialogResult.SetValue(this, value);
                BeginInvoke(new MethodInvoker(delegate { if (Visible && base.DialogResult != DialogResult.None) Close(); }));
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }

        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
