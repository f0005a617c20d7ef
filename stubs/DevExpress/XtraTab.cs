// Stand-in for the DevExpress WinForms controls (not available here): the DevExpress.XtraTab
// tab control the forms use, on a TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles BorderStyle { get; set; }

        public BorderStyles BorderStylePage { get; set; }

        public ImageList Images
        {
            get { return ImageList; }
            set { ImageList = value; }
        }

        /// <summary>The selected page; a page set before it is added is selected once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                pendingPage = null;
                if (TabPages.Contains(value)) SelectedTab = value;
                else pendingPage = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != null && e.Control == pendingPage) SelectedTabPage = pendingPage;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { Appearance = new PageAppearance(this); }

        public PageAppearance Appearance { get; }
    }

    public class PageAppearance
    {
        internal PageAppearance(Control page) { PageClient = new AppearanceObject(page); }

        public AppearanceObject PageClient { get; }
    }
}
