// Stand-in for the DevExpress.XtraEditors enums (XtraEditors, .Controls, .Mask) that 002 and 003 set.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    // Mask settings of a text editor: the editor formats its value with EditMask (numeric and date masks).
    public class MaskProperties
    {
        public event System.EventHandler Changed;
        string editMask = "";
        MaskType maskType;
        bool useMaskAsDisplayFormat;
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public MaskType MaskType { get { return maskType; } set { maskType = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get { return useMaskAsDisplayFormat; } set { useMaskAsDisplayFormat = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
    }
}
