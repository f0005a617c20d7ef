// Stand-in for the DevExpress WinForms controls (not available here): the DevExpress.Utils types
// the forms use, on plain WinForms. Appearance values are applied to the owning control where it
// can show them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum ToolTipIconType { None, Information, Hand }

    public enum FormatType { None, DateTime }

    public enum Locations { Default, Bottom }

    /// <summary>Colours and font of an element; passed on to the control it belongs to, if any.</summary>
    public class AppearanceObject
    {
        private readonly Control target;
        private Color backColor;
        private Font font;

        public AppearanceObject() { }

        internal AppearanceObject(Control target) { this.target = target; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                // Controls that cannot show a transparent background keep their own.
                try { if (target != null) target.BackColor = value; } catch (ArgumentException) { }
            }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; if (target != null && value != null) target.Font = value; }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What can give a control its menus (GridControl.MenuManager); BarManager is one.</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Win32
{
    /// <summary>Placeholder: the namespace is imported, but nothing from it is used.</summary>
    public static class Win32NamespacePlaceholder { }
}
