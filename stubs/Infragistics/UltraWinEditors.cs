// Stand-in for the Infragistics text, numeric and combo editors: WinForms boxes whose Value the
// host framework binds to a data column.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Double }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        public bool AlwaysInEditMode { get; set; }
        public Appearance Appearance { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public NumericType NumericType { get; set; }
        public char PromptChar { get; set; }

        /// <summary>The number in the box, or null when it holds none.</summary>
        public object Value
        {
            get { return double.TryParse(Text, out double number) ? (object)number : null; }
            set { Text = Convert.ToString(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public System.Collections.Generic.List<UltraGridBand> BandsSerializer { get; } = new System.Collections.Generic.List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    /// <summary>A drop-down list of rows: ValueMember is picked, DisplayMember is shown, and text may be typed.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Size PreferredDropDownSize { get; set; }

        /// <summary>The picked row's value, or the typed text when it names no row.</summary>
        public object Value
        {
            get { return SelectedIndex >= 0 && Text == GetItemText(SelectedItem) ? SelectedValue : Text; }
            set
            {
                int index = Items.Count - 1;
                while (index >= 0 && !Equals(FilterItemOnProperty(Items[index], ValueMember), value))
                    index--;
                SelectedIndex = index;
                Text = index >= 0 ? GetItemText(Items[index]) : Convert.ToString(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
