// Stand-in for DevExpress.XtraEditors.ComboBoxEdit and LookUpEdit, both hosting a WinForms ComboBox.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Lists Properties.Items; EditValue is the chosen item, or the typed text when the text editor is enabled.
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : base(new ComboBox(), new RepositoryItemComboBox())
        {
            Properties.Items.Target = Combo.Items;
            // Refilling the list keeps EditValue, so it raises no SelectedIndexChanged.
            Properties.Items.Mirror += op =>
            {
                refilling++;
                try { syncing++; try { op(); } finally { syncing--; } ShowEditValue(); }
                finally { refilling--; }
            };
            Combo.SelectedIndexChanged += (s, e) => { UpdateEditValue(ParseText(Combo.Text)); if (refilling == 0) SelectedIndexChanged?.Invoke(this, e); };
            Combo.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
            Combo.DropDown += (s, e) =>
            {
                if (reopening) return;
                int count = Combo.Items.Count;
                CancelEventArgs args = new CancelEventArgs();
                QueryPopUp?.Invoke(this, args);
                if (args.Cancel) Combo.DroppedDown = false;
                // Mono opened the list (or, with no items, none) before QueryPopUp filled it, or in rows lower than
                // the items' text: it opens again with the items, in rows that hold them.
                else if (FitItemHeight(Combo) || Combo.Items.Count != count) { reopening = true; Combo.DroppedDown = false; Combo.DroppedDown = true; reopening = false; }
            };
        }

        int refilling;
        bool reopening;
        ComboBox Combo { get { return (ComboBox)Host; } }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CancelEventHandler QueryPopUp;

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { if (value >= -1 && value < Combo.Items.Count) Combo.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return Combo.SelectedItem; }
            set { EditValue = value; }
        }

        public void ShowPopup() { Combo.Focus(); Combo.DroppedDown = true; }
        public void ClosePopup() { Combo.DroppedDown = false; }

        // Rows as high as the items' text, true if they grew: Mono makes them Font.Height + 2 high and
        // leaves a taller text out (Hangul in Tahoma), where DevExpress fits the rows to the text.
        internal static bool FitItemHeight(ComboBox combo)
        {
            int height = combo.ItemHeight;
            foreach (object item in combo.Items) height = Math.Max(height, TextRenderer.MeasureText(combo.GetItemText(item), combo.Font).Height);
            if (height == combo.ItemHeight) return false;
            combo.ItemHeight = height;
            return true;
        }

        protected override object ParseText(string text)
        {
            if (Combo.SelectedIndex >= 0) return Combo.SelectedItem;
            return Combo.DropDownStyle == ComboBoxStyle.DropDownList || text == "" ? null : text;
        }

        protected override string FormatValue(object value) { return Convert.ToString(value); }

        protected override void ShowValue(object value)
        {
            int index = value == null ? -1 : Combo.Items.IndexOf(value);
            if (index != Combo.SelectedIndex) Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = FormatValue(value);
        }

        public override string Text
        {
            get { return Combo.Text; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) { Combo.DropDownStyle = style; ShowEditValue(); }
            Combo.MaxLength = Properties.MaxLength;
        }

        protected override void ApplyAlignment(DevExpress.Utils.HorzAlignment alignment) { }
    }

    // Lists the rows of Properties.DataSource by DisplayMember; EditValue is the ValueMember of the chosen row.
    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, new RepositoryItemLookUpEdit())
        {
            Combo.SelectedIndexChanged += (s, e) => UpdateEditValue(SelectedValue());
            // Mono opened the list in rows lower than the items' text: it opens again in rows that hold them.
            Combo.DropDown += (s, e) => { if (ComboBoxEdit.FitItemHeight(Combo)) { Combo.DroppedDown = false; Combo.DroppedDown = true; } };
        }

        ComboBox Combo { get { return (ComboBox)Host; } }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public int ItemIndex
        {
            get { return Combo.SelectedIndex; }
            set { if (value >= -1 && value < Combo.Items.Count) Combo.SelectedIndex = value; }
        }

        object SelectedValue()
        {
            if (Combo.SelectedIndex < 0) return null;
            return Properties.ValueMember != "" ? Combo.SelectedValue : Combo.SelectedItem;
        }

        protected override object ParseText(string text) { return SelectedValue(); }

        protected override void ShowValue(object value)
        {
            if (value == null || Properties.ValueMember == "") Combo.SelectedIndex = -1;
            // The row whose key reads as the value: .NET's lookup converts the key to the key column's type ("1" finds num 1).
            else Combo.SelectedIndex = Combo.Items.Cast<object>().ToList().FindIndex(row =>
                Convert.ToString(TypeDescriptor.GetProperties(row).Find(Properties.ValueMember, true)?.GetValue(row)) == Convert.ToString(value));
            if (value == null && Combo.SelectedIndex != -1) Combo.SelectedIndex = -1;
        }

        public override string Text
        {
            get { return Combo.Text; }
            set { Combo.Text = value; }
        }

        protected override void ApplyProperties()
        {
            RepositoryItemLookUpEdit p = Properties;
            if (Combo.DataSource == p.DataSource && Combo.DisplayMember == p.DisplayMember && Combo.ValueMember == p.ValueMember) return;
            syncing++;
            try
            {
                Combo.DataSource = null;
                Combo.DisplayMember = p.DisplayMember;
                Combo.ValueMember = p.ValueMember;
                Combo.DataSource = p.DataSource;
            }
            finally { syncing--; }
            ShowEditValue();
        }

        protected override void ApplyAlignment(DevExpress.Utils.HorzAlignment alignment) { }
    }
}
