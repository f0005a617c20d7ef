/*
 * Hosts weibo.com in an embedded browser and signs the user in with an account stored in
 * DeviceParams.xml. On load, SelLgin reads the Weibo node into WeiBoLogin, WeiBoPwd and IsBound,
 * and Bro then navigates. Every completed Weibo page gets those values typed into its login form
 * and submitted. The toolbar images go back or forward, send selected text to an SMS dialog, bind
 * or change the account, unbind it by emptying the XML node, or register through
 * Communication.Region.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using CommonLIB;

namespace FendaFen
{
    public partial class WeiBoFrome : TELNERIO.BaseUI.BaseForm
    {
        public WeiBoFrome()
        {
            this.WindowState = FormWindowState.Maximized;
            InitializeComponent();
        }
        /// <summary>
        /// Phone login written into the page's loginname field; stays empty until SelLgin finds a
        /// WeiboPhone node.
        /// </summary>
        private string WeiBoLogin = string.Empty;
        /// <summary>
        /// Password text as read from the XML, passed through DESEncrypt.DecryptString only when it
        /// is filled into the page. It is emptied after the login button is clicked, so later page
        /// loads fill in a blank password.
        /// </summary>
        private string WeiBoPwd = string.Empty;
        /// <summary>
        /// Decides whether the bind button runs change mode or bind mode, and which image it shows.
        /// </summary>
        private bool IsBound = false;


        /// <summary>
        /// Reads the bound account from DeviceParams.xml, sets IsBound and the bind button image to
        /// match, then starts browsing. With no file it only starts browsing.
        /// </summary>
        private void SelLgin()
        {
            XmlDocument xxDoc = new XmlDocument();
            xxDoc.XmlResolver = null;
            string reg_path = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!File.Exists(reg_path))
            {
                Bro();
                return;
            }
            xxDoc.Load(reg_path);
            XmlNode mxn = xxDoc.SelectSingleNode("DeviceParams/Weibo");
            XmlElement root = xxDoc.DocumentElement;
            if (mxn == null)
            {
                this.BtnBind.BackgroundImage = FendaFen.Properties.Resources.bind;
                IsBound = false;
            }
            else
            {
                XmlNode wl = xxDoc.SelectSingleNode(@"DeviceParams/Weibo/WeiboPhone");
                XmlNode wp = xxDoc.SelectSingleNode(@"DeviceParams/Weibo/WeiboPwd");
                // Only WeiboPhone is checked. When it is absent, IsBound and the button image keep
                // their current values.
                if (wl != null)
                {
                    WeiBoLogin = XMLProcess.GetXmlAttributeValue(wl, "WeiboPhone", "");
                    WeiBoPwd = XMLProcess.GetXmlAttributeValue(wp, "WeiboPwd", "");
                    this.BtnBind.BackgroundImage = FendaFen.Properties.Resources.edit_password;
                    IsBound = true;
                }
            }
            Bro();
        }

        private void Bro()
        {
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            Brower.AllowWebBrowserDrop = false;
            Brower.IsWebBrowserContextMenuEnabled = true;
            Brower.WebBrowserShortcutsEnabled = false;
            Brower.ScriptErrorsSuppressed = true;
            Brower.Navigate("http://weibo.com", false);
        }

        private void WeiBoFrome_Load(object sender, EventArgs e)
        {
            SelLgin();
        }

        void Brower_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The popup is suppressed, and the current browser navigates to its own StatusText
            // instead.
            e.Cancel = true;
            Brower.Navigate(Brower.StatusText);
        }

        private static bool IsWeiboPage(Uri url)
        {
            if (url == null || (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps))
            {
                return false;
            }
            string host = url.Host;
            return host.Equals("weibo.com", StringComparison.OrdinalIgnoreCase)
                || host.EndsWith(".weibo.com", StringComparison.OrdinalIgnoreCase);
        }

        private void Brower_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                if (Brower.Document == null || !IsWeiboPage(Brower.Document.Url))
                {
                    return;
                }
                // If either field is missing, GetElementById returns null and the call throws. The
                // empty catch then ends the handler without clicking.
                Brower.Document.GetElementById("loginname").SetAttribute("value", WeiBoLogin);
                Brower.Document.GetElementById("password").SetAttribute("value", DESEncrypt.DecryptString(WeiBoPwd));
                HtmlElement btn = Brower.Document.All["login_submit_btn"];
                if (btn != null)
                {
                    // Because the password is cleared here, it is submitted only once per SelLgin
                    // run. SelLgin runs again after a successful bind or change.
                    btn.InvokeMember("click");
                    WeiBoPwd = "";
                }
            }
            catch
            { }

        }

        private void WeiBoFrome_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets slot 0 of IndexFrome.SystemForm to 0 when this window closes.
            IndexFrome.SystemForm[0] = 0;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Brower.GoBack();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Brower.GoForward();
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the selection through the MSHTML DOM and sends its text to
                // DiaSendFrome.SendSMSByContent. With no selection object, an empty message is
                // sent; if the range is not a text range, nothing is sent. Any exception, such as
                // from a null Document, is shown as an error.
                mshtml.IHTMLDocument2 mhDoc = (mshtml.IHTMLDocument2)Brower.Document.DomDocument;
                mshtml.IHTMLSelectionObject selection = mhDoc.selection;
                if (selection != null)
                {
                    mshtml.IHTMLTxtRange range = selection.createRange() as mshtml.IHTMLTxtRange;
                    if (range != null)
                    {
                        DiaSendFrome.SendSMSByContent(range.text);
                    }
                }
                else
                {
                    DiaSendFrome.SendSMSByContent("");
                }
            }
            catch (Exception ex)
            {
                SMSMsgBox.ShowError(ex.Message);
            }
        }

        private void UnBind_Click(object sender, EventArgs e)
        {
            XmlDocument xxDoc = new XmlDocument();
            xxDoc.XmlResolver = null;
            string reg_path = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!File.Exists(reg_path))
            {
                return;
            }
            xxDoc.Load(reg_path);
            XmlNode mxn = xxDoc.SelectSingleNode("DeviceParams/Weibo");
            XmlElement root = xxDoc.DocumentElement;
            if (mxn == null)
            {
                return;
            }
            // RemoveAll drops the Weibo node's children and attributes but keeps the empty
            // element. The file is then saved and the in-memory login state is cleared.
            mxn.RemoveAll();
            xxDoc.Save(reg_path);
            this.BtnBind.BackgroundImage = FendaFen.Properties.Resources.bind;
            IsBound = false;
            WeiBoLogin = "";
            WeiBoPwd = "";
            SMSMsgBox.ShowMessage("解除成功。");
        }
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // Sends the configured main phone with a "ZD" prefix. Result 0 counts as success and
            // any other value as failure.
            int rest = Lanbefen.SMSProtal.Communication.Communication.Region("ZD" + (TELNERIO.SystemParams.Instance.MainPhone));
            if (rest == 0)
            {
                SMSMsgBox.ShowMessage("注册成功,密码将以短信的形式发送到您的手机,请注意查收。");
            }
            else
            {
                SMSMsgBox.ShowMessage("注册失败,请重试。");
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Opens the bind dialog in change mode or bind mode depending on IsBound. On OK, the
            // page is refreshed and SelLgin re-reads the XML and navigates home again, which
            // refills the login form.
            if (IsBound)
            {
                if (WebAppBind.BindWeb(WeiBoLogin, "修改") == System.Windows.Forms.DialogResult.OK)
                {
                    SMSMsgBox.ShowMessage("修改成功!");
                    Brower.Refresh();
                    SelLgin();
                }
            }
            else
            {
                if (WebAppBind.BindWeb(WeiBoLogin, "绑定") == System.Windows.Forms.DialogResult.OK)
                {
                    SMSMsgBox.ShowMessage("恭喜你，绑定成功!");
                    Brower.Refresh();
                    SelLgin();
                }
            }
        }
    }
}
