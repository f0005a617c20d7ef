using System;
using System.Windows.Forms;
using TY.BaseUI;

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
            Brower.Navigate("http://203.0.113.10:8089/mulitimediaMessage/login.do?user.loginName=" + TELNERIO.SystemParams.Instance.MainPhone + "&user.pwd=" + TELNERIO.SystemParams.Instance.PassWord + "");
        }

        private void MmsFrome_Load(object sender, EventArgs e)
        {
            this.Scan();
        }
    }
}
