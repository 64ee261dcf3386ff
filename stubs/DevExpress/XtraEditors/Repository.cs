// Stand-in for DevExpress.XtraEditors.Repository: the Properties objects of the editors.
// A RepositoryItem holds an editor's settings; every change is handed to the editor that owns it,
// which applies it to its hosted WinForms control (after EndInit when the designer wraps the settings).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : ISupportInitialize
    {
        int initCount;
        bool readOnly, allowMouseWheel = true;
        string nullText = "";
        internal BaseEdit OwnerEdit;

        public RepositoryItem()
        {
            foreach (AppearanceObject a in new[] { Appearance, AppearanceDisabled, AppearanceFocused, AppearanceReadOnly })
                a.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        /// <summary>
        /// The setters of AutoHeight and EditValueChangedFiringMode only store the value and raise
        /// no change in this stub, unlike DevExpress, where AutoHeight makes the editor's height
        /// fit its content.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowMouseWheel { get { return allowMouseWheel; } set { allowMouseWheel = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }

        protected void OnPropertiesChanged() { if (initCount == 0) OwnerEdit?.OnPropertiesChanged(); }
        protected void Set<T>(ref T field, T value) { field = value; OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { Set(ref maxLength, value); } }
        public char PasswordChar { get { return passwordChar; } set { Set(ref passwordChar, value); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { Set(ref useSystemPasswordChar, value); } }
    }

    /// <summary>
    /// The memo settings add nothing to the text editor's in this stub, unlike DevExpress, whose
    /// memo properties add their own, such as WordWrap and ScrollBars.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { Set(ref textEditStyle, value); } }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { Set(ref dataSource, value); } }
        public string DisplayMember { get { return displayMember; } set { Set(ref displayMember, value ?? ""); } }
        public string ValueMember { get { return valueMember; } set { Set(ref valueMember, value ?? ""); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public AppearanceObject AppearanceDropDownHeaderHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownDisabledDate { get; } = new AppearanceObject();
        public AppearanceObject AppearanceWeekNumber { get; } = new AppearanceObject();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        // Both limits 0 mean no limits.
        public decimal MinValue { get { return minValue; } set { Set(ref minValue, value); } }
        public decimal MaxValue { get { return maxValue; } set { Set(ref maxValue, value); } }
        public bool IsFloatValue { get { return isFloatValue; } set { Set(ref isFloatValue, value); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { Set(ref caption, value ?? ""); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        string onText = "On", offText = "Off";
        public string OnText { get { return onText; } set { Set(ref onText, value ?? ""); } }
        public string OffText { get { return offText; } set { Set(ref offText, value ?? ""); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        BorderStyles borderStyle;
        HorzAlignment glyphAlignment;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { Set(ref columns, value); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { Set(ref borderStyle, value); } }
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { Set(ref glyphAlignment, value); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { Set(ref sizeMode, value); } }
        public bool ShowScrollBars { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
