using System;
using System.Windows.Forms;
using TELNERIO.BaseUI;

namespace FendaFen
{
    public partial class MmsFrome : SearchFrome
    {
        public MmsFrome()
        {
            InitializeComponent();
        }

        private void Scan()
        {
            Brower.AllowWebBrowserDrop = false;
            this.Brower.IsWebBrowserContextMenuEnabled = true;
            this.Brower.WebBrowserShortcutsEnabled = false;
            this.Brower.ScriptErrorsSuppressed = true;
            TELNERIO.SystemParams.Instance.MainPhone.ToString();
            this.Brower.ScrollBarsEnabled = true;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(CommonLIB.CommonFunctions.CurrentPath("DeviceParams.xml"));
            Brower.Navigate(CommonLIB.XMLProcess.GetXmlAttributeValue(doc.SelectSingleNode("DeviceParams/MmsSite"), "Url", "") + "mulitimediaMessage/login.do?user.loginName=" + TELNERIO.SystemParams.Instance.MainPhone + "&user.pwd=" + TELNERIO.SystemParams.Instance.PassWord + "");
        }

        private void MmsFrome_Load(object sender, EventArgs e)
        {
            this.Scan();
        }
    }
}
