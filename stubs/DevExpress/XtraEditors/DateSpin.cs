// Stand-in for DevExpress.XtraEditors.DateEdit (hosting a DateTimePicker) and SpinEdit (hosting a NumericUpDown).
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Holds a date (EditValue is a DateTime, or null for none) and shows it in Properties' format.
    public class DateEdit : ButtonEdit
    {
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " }, new RepositoryItemDateEdit())
        {
            Picker.ValueChanged += (s, e) =>
            {
                if (syncing > 0) return;
                if (Properties.ReadOnly) ShowEditValue();
                else UpdateEditValue(Picker.Value);
                if (Picker.CustomFormat == " " && EditValue is DateTime) ShowEditValue();
            };
        }

        DateTimePicker Picker { get { return (DateTimePicker)Host; } }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public event EventHandler DateTimeChanged;

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        // The mask when it is the display format, else the display format, else the mask, else the short date.
        string DateFormat
        {
            get
            {
                RepositoryItemDateEdit p = Properties;
                string display = BaseEdit.InnerFormat(p.DisplayFormat.FormatString);
                if (p.Mask.EditMask != "" && (p.Mask.UseMaskAsDisplayFormat || display == "")) return p.Mask.EditMask;
                if (display != "") return display;
                return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
        }

        protected override string FormatValue(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString(DateFormat) : "";
        }

        protected override object ParseText(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date) ? (object)date : null;
        }

        protected override void ShowValue(object value)
        {
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                Picker.CustomFormat = DateFormat;
                Picker.Value = date < Picker.MinDate ? Picker.MinDate : date > Picker.MaxDate ? Picker.MaxDate : date;
            }
            else Picker.CustomFormat = " ";
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string ? ParseText((string)value) : value == DBNull.Value ? null : value; }
        }

        public override string Text
        {
            get { return FormatValue(EditValue); }
            set { EditValue = ParseText(value ?? ""); }
        }

        protected override void OnHostTextChanged() { OnTextChanged(EventArgs.Empty); }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties() { ShowEditValue(); }
        protected override void ApplyAlignment(HorzAlignment alignment) { }
    }

    // Holds a decimal Value between Properties.MinValue and MaxValue (both 0: no limits).
    public class SpinEdit : ButtonEdit
    {
        sealed class SpinBox : NumericUpDown
        {
            // Takes a number the user is still typing.
            public void Commit() { if (UserEdit) ValidateEditText(); }
        }

        public SpinEdit() : base(new SpinBox { Minimum = decimal.MinValue, Maximum = decimal.MaxValue }, new RepositoryItemSpinEdit())
        {
            EditValue = 0m;
            Spin.ValueChanged += (s, e) => UpdateEditValue(Spin.Value);
        }

        SpinBox Spin { get { return (SpinBox)Host; } }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public event EventHandler ValueChanged;

        public decimal Value
        {
            get { object v = EditValue; return v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { if (Spin != null) Spin.Commit(); return base.EditValue; }
            set { base.EditValue = value; }
        }

        protected override void OnHostTextChanged() { OnTextChanged(EventArgs.Empty); }

        public override string Text
        {
            get { return base.Text; }
            set { decimal number; EditValue = decimal.TryParse(value, NumberStyles.Number, null, out number) ? number : 0m; }
        }

        protected override void ShowValue(object value)
        {
            decimal number = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, number));
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            RepositoryItemSpinEdit p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : decimal.MinValue;
            Spin.Maximum = limited ? p.MaxValue : decimal.MaxValue;
            string format = NumericFormat ?? "";
            Match m = Regex.Match(format, @"^[nNfF](\d*)$");
            int places = m.Success ? (m.Groups[1].Value == "" ? 2 : int.Parse(m.Groups[1].Value))
                : format.Contains(".") ? format.Length - format.IndexOf('.') - 1 : 0;
            Spin.DecimalPlaces = p.IsFloatValue ? places : 0;
            Spin.ThousandsSeparator = format.StartsWith("n", StringComparison.OrdinalIgnoreCase) || format.Contains(",");
            Spin.ReadOnly = p.ReadOnly;
            ShowEditValue();
        }

        protected override void ApplyAlignment(HorzAlignment alignment) { Spin.TextAlign = ToHorizontal(alignment); }
    }
}
