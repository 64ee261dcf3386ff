// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, look-up columns, radio items,
// combo items and the event arguments the editors raise.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    // A list that tells its owner editor when it changes.
    public class NotifyList<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;

        // The text a plain button shows for this kind.
        internal string DisplayText
        {
            get
            {
                // Each kind is shown as plain button text here, where DevExpress draws a skin
                // glyph. Kinds with no case of their own, such as Search, Redo, Undo and
                // Separator, fall to the default and show the same text as Down.
                switch (Kind)
                {
                    case ButtonPredefines.Glyph: return Caption;
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Up: return "\u25b2";
                    case ButtonPredefines.Right: return "\u25b6";
                    case ButtonPredefines.Left: return "\u25c0";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    default: return "\u25bc";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyList<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, width, caption)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (LookUpColumnInfo c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem> { }

    // Items of a ComboBoxEdit; each change is mirrored into the list of the hosted ComboBox.
    public class ComboBoxItemCollection : Collection<object>
    {
        internal IList Target;
        internal event Action<Action> Mirror;

        public void AddRange(object[] items) { foreach (object item in items) Add(item); }

        void Apply(Action op) { if (Target == null) return; if (Mirror != null) Mirror(op); else op(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Apply(() => Target.Insert(index, item)); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Apply(() => Target.RemoveAt(index)); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Apply(() => Target[index] = item); }
        protected override void ClearItems() { base.ClearItems(); Apply(() => Target.Clear()); }
    }
}
