// Stand-in for DevExpress.Utils appearance types: plain property holders shared by every control.
// A control that owns an AppearanceObject reads it when it paints or lays out its host control.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        bool useFont, useForeColor, useBackColor, useTextOptions;
        internal event EventHandler Changed;
        bool Set(bool value) { Changed?.Invoke(this, EventArgs.Empty); return value; }
        public bool UseFont { get { return useFont; } set { useFont = Set(value); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = Set(value); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = Set(value); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = Set(value); } }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }

        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceObject
    {
        Font font;
        Color foreColor = Color.Empty, backColor = Color.Empty;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// An unset Font reads as null in this stub, while DevExpress's AppearanceObject returns a
        /// default font rather than null.
        /// </summary>
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        /// <summary>
        /// BackColor2, BorderColor and Image are plain stored values in this stub: setting them
        /// raises no Changed and turns on no Options flag, whereas DevExpress reports a change to
        /// any appearance property through Changed.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        // Applies the colours and font that are set to a WinForms control.
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (font != null && Options.UseFont) control.Font = font;
            if (!foreColor.IsEmpty && Options.UseForeColor) control.ForeColor = foreColor;
            if (!backColor.IsEmpty && Options.UseBackColor) control.BackColor = backColor;
        }
    }

    public class FormatInfo
    {
        FormatType formatType;
        string formatString = "";
        internal event EventHandler Changed;
        public FormatType FormatType { get { return formatType; } set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try { return string.Format("{0:" + FormatString.Replace("{0:", "").TrimEnd('}') + "}", value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }
}
