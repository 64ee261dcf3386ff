// Stand-in for DevExpress.XtraEditors.BaseEdit and its text editors (TextEdit, ButtonEdit, MemoEdit).
// Every editor is a Control that hosts one real WinForms control (filling it) and keeps an EditValue
// in step with what that control shows. Key, mouse and text events of the hosted control are raised
// by the editor itself, so handlers get the editor as sender; Enter/Leave come from WinForms focus.
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A ScrollableControl, not a plain Control: Mono lays the hosted control out again only in the former.
    public class BaseEdit : ScrollableControl
    {
        readonly Control host;
        readonly RepositoryItem properties;
        object editValue;
        // Above zero while the editor itself writes to the hosted control.
        protected int syncing;

        protected BaseEdit(Control host, RepositoryItem properties)
        {
            this.host = host;
            this.properties = properties;
            properties.OwnerEdit = this;
            SetStyle(ControlStyles.Selectable, false);
            host.Dock = DockStyle.Fill;
            Controls.Add(host);
            host.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl)
                {
                    FindForm()?.SelectNextControl(host, true, true, true, true);
                    e.Handled = true;
                }
            };
            host.KeyPress += (s, e) => OnKeyPress(e);
            host.KeyUp += (s, e) => OnKeyUp(e);
            host.Click += (s, e) => OnClick(e);
            host.DoubleClick += (s, e) => OnDoubleClick(e);
            host.MouseDown += (s, e) => OnMouseDown(e);
            host.MouseUp += (s, e) => OnMouseUp(e);
            host.TextChanged += (s, e) => OnHostTextChanged();
            host.GotFocus += (s, e) => ApplyAppearance();
            host.LostFocus += (s, e) => ApplyAppearance();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected Control Host { get { return host; } }
        protected virtual Control FocusTarget { get { return host; } }

        public RepositoryItem Properties { get { return properties; } }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// Only stored in this stub. In DevExpress it controls the look of the editor's popup
        /// menus.
        /// </summary>
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return editValue; }
            set { ChangeEditValue(value, true); }
        }

        // Sets the value; show = the hosted control must be brought in step (not when it is the source).
        void ChangeEditValue(object value, bool show)
        {
            if (Equals(editValue, value)) return;
            ChangingEventArgs args = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, args);
            if (!args.Cancel) editValue = args.NewValue;
            if (show || args.Cancel) ShowEditValue();
            if (!args.Cancel) OnEditValueChanged();
        }

        // Called when the user changed the hosted control.
        protected void UpdateEditValue(object value)
        {
            if (syncing == 0) ChangeEditValue(value, false);
        }

        // Brings the hosted control in step with EditValue.
        protected void ShowEditValue()
        {
            syncing++;
            try { ShowValue(editValue); }
            finally { syncing--; }
        }

        protected virtual void ShowValue(object value) { }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected virtual void OnHostTextChanged() { OnTextChanged(EventArgs.Empty); }

        public override string Text
        {
            get { return host == null ? "" : host.Text; }
            set { if (host != null) host.Text = value; }
        }

        public new bool Focus() { return FocusTarget.Focus(); }
        public new bool Focused { get { return ContainsFocus; } }
        public new bool TabStop { get { return host.TabStop; } set { host.TabStop = value; } }
        protected override void Select(bool directed, bool forward) { FocusTarget.Select(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); FocusTarget.Focus(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ApplyAppearance(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }

        // Applies the settings of Properties to the hosted control.
        internal void OnPropertiesChanged()
        {
            if (host == null) return;
            ApplyProperties();
            ApplyAppearance();
        }

        protected virtual void ApplyProperties() { }

        // Applies the appearance for the editor's state (disabled, read-only, focused), where it sets
        // a value, else the normal one.
        void ApplyAppearance()
        {
            if (host == null) return;
            RepositoryItem p = properties;
            AppearanceObject state = !Enabled ? p.AppearanceDisabled : p.ReadOnly ? p.AppearanceReadOnly
                : host.Focused ? p.AppearanceFocused : null;
            AppearanceObject a = Pick(state, p.Appearance, o => o.Options.UseFont && o.Font != null);
            if (a != null) host.Font = a.Font; else host.ResetFont();
            a = Pick(state, p.Appearance, o => o.Options.UseForeColor && !o.ForeColor.IsEmpty);
            if (a != null) host.ForeColor = a.ForeColor; else host.ResetForeColor();
            a = Pick(state, p.Appearance, o => o.Options.UseBackColor && !o.BackColor.IsEmpty);
            if (a != null) host.BackColor = a.BackColor; else host.ResetBackColor();
            a = Pick(state, p.Appearance, o => o.Options.UseTextOptions);
            ApplyAlignment(a == null ? HorzAlignment.Default : a.TextOptions.HAlignment);
        }

        static AppearanceObject Pick(AppearanceObject state, AppearanceObject normal, Func<AppearanceObject, bool> sets)
        {
            return state != null && sets(state) ? state : sets(normal) ? normal : null;
        }

        protected virtual void ApplyAlignment(HorzAlignment alignment) { }

        internal static HorizontalAlignment ToHorizontal(HorzAlignment alignment)
        {
            return alignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : alignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        // "{0:n0}" and "n0" both give "n0".
        internal static string InnerFormat(string format)
        {
            Match m = Regex.Match(format ?? "", @"^\{0:(.*)\}$");
            return m.Success ? m.Groups[1].Value : format ?? "";
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }

        protected TextEdit(Control host, RepositoryItemTextEdit properties) : base(host, properties)
        {
            // A numeric mask here only filters keys, so digits, '-', '.' and ',' pass at any
            // position and any number of times. A DevExpress numeric mask checks the whole text
            // against EditMask and the culture's separators.
            host.KeyPress += (s, e) =>
            {
                // A numeric mask lets only digits, signs and separators in.
                if (!e.Handled && Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0)
                    e.Handled = true;
            };
            host.Leave += (s, e) => { if (host is TextBox && NumericFormat != null) ShowEditValue(); };
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        // The format of a number: the numeric mask, else a numeric display format; null if neither.
        protected string NumericFormat
        {
            get
            {
                RepositoryItemTextEdit p = Properties;
                if (p.Mask.MaskType == MaskType.Numeric && p.Mask.EditMask != "") return p.Mask.EditMask;
                if (p.DisplayFormat.FormatType == FormatType.Numeric && p.DisplayFormat.FormatString != "")
                    return InnerFormat(p.DisplayFormat.FormatString);
                return null;
            }
        }

        // The text shown for a value.
        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string format = NumericFormat;
            decimal number;
            if (format != null && (value is string ? decimal.TryParse((string)value, NumberStyles.Number, null, out number)
                : decimal.TryParse(Convert.ToString(value), NumberStyles.Any, null, out number)))
                return number.ToString(format);
            RepositoryItemTextEdit p = Properties;
            string dateFormat = p.Mask.MaskType == MaskType.DateTime || p.Mask.MaskType == MaskType.DateTimeAdvancingCaret ? p.Mask.EditMask
                : p.DisplayFormat.FormatType == FormatType.DateTime ? InnerFormat(p.DisplayFormat.FormatString) : "";
            if (value is DateTime && dateFormat != "") return ((DateTime)value).ToString(dateFormat);
            return Convert.ToString(value);
        }

        // The value for a text the user typed.
        protected virtual object ParseText(string text)
        {
            if (NumericFormat == null) return text;
            decimal number;
            if (text == "") return null;
            return decimal.TryParse(text, NumberStyles.Number, null, out number) ? (object)number : text;
        }

        protected override void ShowValue(object value) { Host.Text = FormatValue(value); }

        protected override void OnHostTextChanged()
        {
            UpdateEditValue(ParseText(Host.Text));
            base.OnHostTextChanged();
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // A number set from code shows in the editor's format, as if typed and left.
                if (Host != null && NumericFormat != null && !Host.Focused) EditValue = ParseText(value ?? "");
                else base.Text = value;
            }
        }

        public void SelectAll()
        {
            if (Host is TextBoxBase) ((TextBoxBase)Host).SelectAll();
            else if (Host is ComboBox) ((ComboBox)Host).SelectAll();
            else if (Host is UpDownBase) ((UpDownBase)Host).Select(0, Host.Text.Length);
        }

        protected override void ApplyProperties()
        {
            TextBox box = Host as TextBox;
            if (box == null) return;
            RepositoryItemTextEdit p = Properties;
            // In this stub, a MaxLength of zero caps input at 32767 characters, while in
            // DevExpress zero means no limit.
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.ReadOnly = p.ReadOnly;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            if (!box.Focused) ShowEditValue();
        }

        protected override void ApplyAlignment(HorzAlignment alignment)
        {
            if (Host is TextBox) ((TextBox)Host).TextAlign = ToHorizontal(alignment);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, new RepositoryItemMemoEdit()) { }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // A text box with the buttons of Properties.Buttons at its right; editors whose hosted control
    // has its own drop-down (combo, date, spin) show no extra buttons.
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new TextBox(), new RepositoryItemButtonEdit())
        {
            Properties.Buttons.Changed += (s, e) => ShowButtons();
        }

        protected ButtonEdit(Control host, RepositoryItemButtonEdit properties) : base(host, properties) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        void ShowButtons()
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i] != Host) Controls[i].Dispose();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton editorButton = b;
                Button button = new SimpleButton { Text = b.DisplayText, Dock = DockStyle.Right, Width = 22, TabStop = false, Enabled = b.Enabled };
                button.Click += (s, e) =>
                {
                    ButtonPressedEventArgs args = new ButtonPressedEventArgs(editorButton);
                    ButtonClick?.Invoke(this, args);
                };
                Controls.Add(button);
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox box = Host as TextBox;
            // Any style other than Standard only makes the text read-only here, while DevExpress
            // hides the text box altogether for HideTextEditor.
            if (box != null && Properties.TextEditStyle != TextEditStyles.Standard) box.ReadOnly = true;
        }
    }
}
