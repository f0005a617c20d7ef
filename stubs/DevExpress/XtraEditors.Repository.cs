// Stand-in for the DevExpress WinForms controls (not available here): the
// DevExpress.XtraEditors.Repository types the forms use. Each editor's Properties object is one of
// these and passes what it can show on to the WinForms control behind the editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject appearance;

        /// <summary>The editor these are the Properties of; null for an item used in a grid column.</summary>
        internal Control OwnerEdit { get; set; }

        public string Name { get; set; }

        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(OwnerEdit)); } }

        public BorderStyles BorderStyle { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (OwnerEdit is TextBox box) box.PasswordChar = value; }
        }

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    /// <summary>Properties of SpinEdit and TimeEdit.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal maxValue;

        public bool UseCtrlIncrement { get; set; }

        public bool IsFloatValue { get; set; } = true;

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; if (OwnerEdit is NumericUpDown spin) spin.Maximum = value; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)OwnerEdit).Items; } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private ImageComboBoxItemCollection items;

        public ImageComboBoxItemCollection Items
        {
            get { return items ?? (items = new ImageComboBoxItemCollection((ImageComboBoxEdit)OwnerEdit)); }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum
        {
            get { return ((ProgressBar)OwnerEdit).Maximum; }
            set { ((ProgressBar)OwnerEdit).Maximum = value; }
        }
    }

    /// <summary>Properties of a CheckEdit, or the check box of a grid column (ColumnEdit).</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public bool AutoHeight { get; set; } = true;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; }
        }

        /// <summary>The cell value that shows as ticked; compared by value, so 1 matches an Int64 1.</summary>
        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        internal bool IsChecked(object value) { return SameValue(value, ValueChecked); }

        internal static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == b;
            if (a.Equals(b)) return true;
            try
            {
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture),
                    Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
