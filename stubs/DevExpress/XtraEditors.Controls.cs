// Stand-in for the DevExpress WinForms controls (not available here): the
// DevExpress.XtraEditors.Controls types the forms use, on plain WinForms.

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, HotFlat, Office2003 }

    public enum ButtonPredefines { Combo }

    public enum EditValueChangedFiringMode { Default }

    /// <summary>A button of a button editor; the WinForms editors bring their own, so it is only kept.</summary>
    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind) { }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem(object value) { Value = value; }

        public object Value { get; set; }

        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    /// <summary>A list entry: shown as Description, carrying Value and ImageIndex.</summary>
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value)
        {
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString() { return Description ?? ""; }
    }

    /// <summary>The items of an ImageComboBoxEdit, kept in its WinForms list.</summary>
    public class ImageComboBoxItemCollection
    {
        private readonly ImageComboBoxEdit owner;

        internal ImageComboBoxItemCollection(ImageComboBoxEdit owner) { this.owner = owner; }

        public int Count { get { return owner.Items.Count; } }

        public ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)owner.Items[index]; } }

        public void Add(ImageComboBoxItem item) { owner.Items.Add(item); }

        public void Clear() { owner.ClearItems(); }
    }
}
