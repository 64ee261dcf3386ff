// Stand-in for the DevExpress.XtraEditors controls that are not editors: LabelControl, SimpleButton
// (BaseStyleControl), PanelControl (XtraScrollableControl), GroupControl, XtraForm and XtraMessageBox.
// Each applies the fonts and colours of its Appearance to itself.
using System;
using System.ComponentModel;
using System.Drawing;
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
        LabelAutoSizeMode autoSizeMode;
        BorderStyles borderStyle = BorderStyles.NoBorder;
        string toolTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            AppearanceDisabled.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Color LineColor { get; set; }

        // Default and Horizontal: the label takes the width of its text.
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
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

    // A button that shows its Appearance; SimpleButton derives from it.
    public class BaseStyleControl : Button
    {
        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object StyleController { get; set; }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            // A button's text is centred unless the appearance says otherwise.
            TextOptions t = Appearance.TextOptions;
            if (!Appearance.Options.UseTextOptions) { TextAlign = ContentAlignment.MiddleCenter; return; }
            int h = t.HAlignment == HorzAlignment.Near ? 0 : t.HAlignment == HorzAlignment.Far ? 2 : 1;
            int v = t.VAlignment == VertAlignment.Top ? 0 : t.VAlignment == VertAlignment.Bottom ? 2 : 1;
            TextAlign = (ContentAlignment)(1 << (v * 4 + h));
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
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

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
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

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
