// Stand-in for DevExpress.XtraEditors.DateEdit (hosting a DateTimePicker) and SpinEdit (hosting a NumericUpDown).
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Holds a date (EditValue is a DateTime, or null for none) and shows it in Properties' format.
    // The date is typed (taken on Enter or when leaving) or picked from a calendar that the drop-down button opens.
    // (Mono's DateTimePicker draws its calendar without days and takes no typing, so a text box hosts it;
    // Mono's MonthCalendar draws the days only with a font of at most 8 points.)
    public class DateEdit : ButtonEdit
    {
        readonly SimpleButton dropButton = new SimpleButton { Text = "\u25bc", Dock = DockStyle.Right, Width = 20, TabStop = false };

        public DateEdit() : base(new TextBox(), new RepositoryItemDateEdit())
        {
            Controls.Add(dropButton);
            dropButton.Click += (s, e) => ShowPopup();
            Host.Leave += (s, e) => TakeText();
            Host.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) TakeText(); };
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public event EventHandler DateTimeChanged;

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(FontFamily.GenericSansSerif, 8F) };
            if (EditValue is DateTime) calendar.SetDate(DateTime);
            ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = calendar.Size });
            calendar.DateSelected += (s, e) =>
            {
                DateTime old = DateTime;
                EditValue = e.Start.Date + (EditValue is DateTime ? old.TimeOfDay : TimeSpan.Zero);
                popup.Close();
            };
            popup.Closed += (s, e) => popup.Dispose();
            popup.Show(this, new Point(0, Height));
        }

        // The mask when it is the display format, else the display format, else the mask, else the short date.
        string DateFormat
        {
            get
            {
                RepositoryItemDateEdit p = Properties;
                string display = InnerFormat(p.DisplayFormat.FormatString);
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
            if (DateTime.TryParseExact(text, DateFormat, null, DateTimeStyles.None, out date) || DateTime.TryParse(text, out date)) return date;
            return null;
        }

        // A typed date becomes the value; a text that is no date gives way to the value's text again.
        // Leaving the box with its text untouched keeps the value (and its time of day).
        void TakeText()
        {
            if (Properties.ReadOnly || Host.Text == FormatValue(EditValue)) return;
            object date = Host.Text.Trim() == "" ? null : ParseText(Host.Text);
            if (date != null || Host.Text.Trim() == "") UpdateEditValue(date);
            ShowEditValue();
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string ? ParseText((string)value) : value == DBNull.Value ? null : value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { EditValue = ParseText(value ?? ""); }
        }

        // The value changes when a typed date is taken, not on every key.
        protected override void OnHostTextChanged() { OnTextChanged(EventArgs.Empty); }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            dropButton.Enabled = !Properties.ReadOnly;
        }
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
