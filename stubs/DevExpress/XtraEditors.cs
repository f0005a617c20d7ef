// Stand-in for the DevExpress WinForms controls (not available here): the DevExpress.XtraEditors
// editors the forms use, each on the plain WinForms control that does the same job.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with an optional caption bar and border.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 20;
        private bool showCaption = true;
        private BorderStyles borderStyle;
        private Locations captionLocation;

        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Invalidate(); }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public Locations CaptionLocation
        {
            get { return captionLocation; }
            set { captionLocation = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showCaption)
            {
                int top = captionLocation == Locations.Bottom ? Height - CaptionHeight : 0;
                Rectangle bar = new Rectangle(0, top, Width, CaptionHeight);
                e.Graphics.FillRectangle(SystemBrushes.Control, bar);
                TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(bar, -4, 0), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if (borderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }

        public BorderStyles ButtonStyle { get; set; }

        public string ToolTip { get; set; }

        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A single-line text editor; EditValueChanged follows every change of Text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { OwnerEdit = this }; }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public string ToolTip { get; set; }

        public ToolTipIconType ToolTipIconType { get; set; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { OwnerEdit = this }; }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>
    /// A date editor shown and typed as yyyy-MM-dd; DateTime is the date without a time part.
    /// Del (or Ctrl+Del) clears it as DevExpress' null input does: Text is then "", EditValue null
    /// and DateTime MinValue, until the calendar is opened or a date is set.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        private const string DateFormat = "yyyy-MM-dd";
        private bool empty;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = DateFormat;
            Properties = new RepositoryItemButtonEdit { OwnerEdit = this };
            // Mono raises DropDown but not CloseUp, and picking the date already shown changes nothing.
            DropDown += delegate { SetEmpty(false); };
        }

        public RepositoryItemButtonEdit Properties { get; }

        public System.DateTime DateTime
        {
            get { return empty ? System.DateTime.MinValue : Value.Date; }
            // DateTime.MinValue is the empty value, as in the real DateEdit.
            set { SetEmpty(value == System.DateTime.MinValue); if (!empty) Value = value; }
        }

        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set { DateTime = Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }

        public override string Text
        {
            get { return empty ? "" : Value.ToString(DateFormat, CultureInfo.InvariantCulture); }
            set
            {
                System.DateTime parsed;
                if (System.DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)) { SetEmpty(false); Value = parsed; }
            }
        }

        private void SetEmpty(bool value)
        {
            empty = value;
            CustomFormat = value ? " " : DateFormat;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                SetEmpty(true);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            SetEmpty(false);
            base.OnValueChanged(e);
        }
    }

    /// <summary>A time editor (HH:mm:ss); the forms keep it hidden and use Time as a holder.</summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm:ss";
            ShowUpDown = true;
            Properties = new RepositoryItemSpinEdit { OwnerEdit = this };
        }

        public RepositoryItemSpinEdit Properties { get; }

        public System.DateTime Time
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Properties = new RepositoryItemSpinEdit { OwnerEdit = this }; }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>An editable drop-down list of strings.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = new RepositoryItemComboBox { OwnerEdit = this };
        }

        public RepositoryItemComboBox Properties { get; }
    }

    /// <summary>
    /// A fixed drop-down list of ImageComboBoxItem; Text is the description of the chosen item.
    /// Setting SelectedIndex raises SelectedIndexChanged; clearing the items does not.
    /// </summary>
    public class ImageComboBoxEdit : ComboBox
    {
        private bool clearing;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemImageComboBox { OwnerEdit = this };
        }

        public RepositoryItemImageComboBox Properties { get; }

        internal void ClearItems()
        {
            clearing = true;
            try { Items.Clear(); }
            finally { clearing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!clearing) base.OnSelectedIndexChanged(e);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar { OwnerEdit = this }; }

        public RepositoryItemProgressBar Properties { get; }

        /// <summary>The bar's value, kept between 0 and Properties.Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Position; }
            set { Position = Convert.ToInt32(value, CultureInfo.CurrentCulture); }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Placeholder: the namespace is imported, but nothing from it is used.</summary>
    public static class DXErrorProviderNamespacePlaceholder { }
}
