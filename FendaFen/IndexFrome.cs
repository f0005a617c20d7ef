/*
 * Drives the home panel: on load it shows the account, the day and month traffic counts and a
 * recommended notice, all taken from Communication. Each icon click then opens a companion window,
 * or brings forward the one already open. The static SystemForm array is shared by all instances
 * and holds one open-state per window. Slot 0 (weibo) treats 0 as closed, slot 1 (game) treats 1
 * as closed and slot 2 (phone) treats 2 as closed, and each is raised by one when its window is
 * shown. After that, clicks find the window by its exact title through FindWindow instead of
 * creating another, and no method here resets a slot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using TELNERIO;
using TELNERIO.BaseUI;
using DevExpress.XtraEditors;
using Lanbefen.SMSProtal.Communication;
using CommonLIB;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace FendaFen
{
    public partial class IndexFrome : SearchFrome
    {
        /// <summary>
        /// <param name="SFlag">标志判断当前是否有窗口打开(第一位微博 第二位游戏 第三位手机管理)/param>
        /// </summary>
        public static int[] SystemForm = new int[] { 0, 1, 2 };
        /// <summary>
        /// Holds the wrapped notice text shown in In_Dayly. It starts with three spaces as a
        /// leading indent, and Func_Str appends to it rather than replacing it.
        /// </summary>
        private string Temp_Indayly = "   ";
        /// <summary>
        /// Raw notice content as received, before wrapping; BtnSend_Click sends this value, not the
        /// wrapped display text.
        /// </summary>
        private string Indaylay = "";
        /// <summary>
        /// Notice link, set only when NOTICE_FLAG is not "0". Otherwise it stays empty, and
        /// HotNoice_Click rejects an empty value.
        /// </summary>
        private string Pro_Url = "";

        /// <summary>
        /// With a null class name, FindWindow matches a top-level window by exact title only and
        /// returns a zero handle when none exists.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string sClsName, string sTitle);

        [DllImport("user32.dll ", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Called with 1 (SW_SHOWNORMAL), so a minimized window is restored as well as brought to
        /// the front.
        /// </summary>
        [DllImport("User32.dll ", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        public IndexFrome()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 绑定首页信息
        /// </summary>
        private void BindIndex()
        {
            // Only the first row of the first table is read. If the set is null or has no rows,
            // the labels keep their designer text and HotNoice keeps its default visibility.
            DataSet dsIndex = Communication.IndexDetal();
            if (dsIndex != null && dsIndex.Tables[0].Rows.Count != 0)
            {
                if (dsIndex.Tables[0].Rows.Count != 0)
                {
                    Indaylay = dsIndex.Tables[0].Rows[0]["NOTICE_CONTENT"].ToString();
                    // Func_Str wraps the content into Temp_Indayly for display, while Indaylay
                    // keeps the unwrapped text for sending.
                    Func_Str(Indaylay);
                    In_Dayly.Text = Temp_Indayly;

                    // Any flag value other than "0" shows the notice icon and stores the URL that
                    // HotNoice_Click opens.
                    if (dsIndex.Tables[0].Rows[0]["NOTICE_FLAG"].ToString() == "0")
                    {
                        HotNoice.Visible = false;
                    }
                    else
                    {
                        HotNoice.Visible = true;
                        Pro_Url = dsIndex.Tables[0].Rows[0]["NOTICE_URL"].ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 对长度的截取
        /// </summary>
        private void Func_Str(string Str)
        {
            // Splits recursively, putting a blank line after each 45-character chunk. Example: 100
            // characters become 45 + "\r\n\r\n" + 45 + "\r\n\r\n" + 10, after the three leading
            // spaces. Exactly 45 characters end with a trailing blank line followed by an empty
            // append.
            if (Str.Length >= 45)
            {
                Temp_Indayly = Temp_Indayly + Str.Substring(0, 45) + "\r\n\r\n";
                Func_Str(Str.Substring(45));
            }
            else
            {
                Temp_Indayly = Temp_Indayly + Str;
            }
        }
        /// <summary>
        /// 游戏的画面处理程序
        /// </summary>
        private void Btn_Game_Click(object sender, EventArgs e)
        {
            GamesFrome GameImage = null;
            // Slot 1 starts at 1, meaning closed. After Show it becomes 2, so later clicks only
            // search for the "游戏管理" title.
            if (IndexFrome.SystemForm[1] == 1)
            {

                GameImage = new GamesFrome();
                GameImage.Show();
                IndexFrome.SystemForm[1] = 2;
            }
            else
            {
                IntPtr hwnd = FindWindow(null, "游戏管理");


                // A zero handle means no window has that title, and the click then does nothing.
                if (hwnd.ToInt32() != 0)
                {
                    SetForegroundWindow(hwnd);
                    ShowWindowAsync(hwnd, 1);
                }

            }
        }
        /// <summary>
        /// 保存登陆信息
        /// </summary>
        private void SaveLgin()
        {
            //微博操作
            XmlDocument xmldoc = new XmlDocument();
            // Without the file the method returns at once, showing no window and leaving slot 0 at
            // 0, so the next click tries again.
            string filename = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!System.IO.File.Exists(filename))
            {
                return;
            }
            xmldoc.Load(filename);
            XmlNode node = xmldoc.SelectSingleNode("DeviceParams/Weibo");
            XmlNode root = xmldoc.DocumentElement;
            WeiBoFrome Web = null;
            // A missing Weibo node marks first use. The node is added and saved before the
            // prompts, so later calls skip the questions and open the window directly.
            if (node == null)
            {
                node = CommonLIB.XMLProcess.AddNode(root, "Weibo", "");
                xmldoc.Save(filename);
                if (System.Windows.Forms.DialogResult.Yes == SMSMsgBox.Show("您是否有新浪微博账号？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    if (WebAppBind.BindWeb("", "绑定") == DialogResult.OK)
                    {
                        SMSMsgBox.ShowMessage("恭喜你，绑定成功!");
                    }
                    // The window opens and slot 0 is set whether or not binding succeeded.
                    Web = new WeiBoFrome();
                    Web.Show();
                    IndexFrome.SystemForm[0] = 1;
                }
                else
                {
                    if (System.Windows.Forms.DialogResult.Yes == SMSMsgBox.Show("是否需要一键注册新浪微博？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {

                        // The request is "ZD" followed by the main phone number, and a return
                        // value of 0 means success. The window opens whatever the result.
                        int Flg = Communication.Region("ZD" + SystemParams.Instance.MainPhone);
                        if (Flg == 0)
                        {
                            SMSMsgBox.ShowMessage("注册成功,密码将以短信的形式发送到您的手机,请注意查收。");
                        }
                        else
                        {
                            SMSMsgBox.ShowMessage("注册失败,请重试。");
                        }
                    }
                    Web = new WeiBoFrome();
                    Web.Show();
                    IndexFrome.SystemForm[0] = 1;
                }
            }
            else
            {
                Web = new WeiBoFrome();
                Web.Show();
                IndexFrome.SystemForm[0] = 1;
            }
        }
        #region 处理微博的信息
        private void Btn_Webo_Click(object sender, EventArgs e)
        {
            // Slot 0 stays 0 until SaveLgin shows the window, so a SaveLgin that returns early
            // leaves the next click running SaveLgin again.
            if (IndexFrome.SystemForm[0] == 0)
            {
                SaveLgin();
            }
            else
            {
                IntPtr hwnd = FindWindow(null, "新浪微博");


                if (hwnd.ToInt32() != 0)
                {
                    SetForegroundWindow(hwnd);
                    ShowWindowAsync(hwnd, 1);
                }
            }

        }
        #endregion

        private void Btn_Phone_Click(object sender, EventArgs e)
        {

            PhoneFrome PFrome = null;
            //手机管理的信息

            if (IndexFrome.SystemForm[2] == 2)
            {
                // PhoneFrome opens and the slot becomes 3 only when CheckApUser is true. Otherwise
                // a download-link message is sent to the main phone and the slot stays 2, so the
                // next click checks again.
                if (Communication.CheckApUser(SystemParams.Instance.MainPhone))
                {


                    PFrome = new PhoneFrome();
                    PFrome.Show();
                    IndexFrome.SystemForm[2] = 3;
                }
                else
                {


                    DiaSendFrome.SendSMSBPhoneNoAndContent(SystemParams.Instance.MainPhone, "下载Android客户端:http://203.0.113.19:8089/Calrobex_Service/Calrobex_Client.apk");

                }


            }
            else
            {
                IntPtr hwnd = FindWindow(null, "手机管理");


                if (hwnd.ToInt32() != 0)
                {
                    SetForegroundWindow(hwnd);
                    ShowWindowAsync(hwnd, 1);
                }
            }
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Sends the raw notice trimmed, without the indent and blank lines that wrapping added
            // to the label text.
            DiaSendFrome.SendSMSByContent(Indaylay.Trim());
        }


        private void IndexFrome_Load(object sender, EventArgs e)
        {
            T_Phone.Text = "帐号:" + SystemParams.Instance.MainPhone;
            // Account label first, then traffic counts from columns 9 and 10 of the first user
            // row, then the notice.
            CheckBind();
            BindIndex();
        }

        //检测流量
        private void CheckBind()
        {
            DataSet dsUser = Communication.UserInformaintion(SystemParams.Instance.MainPhone.ToString());
            T_Day.Text = "当日流量:" + dsUser.Tables[0].Rows[0][9].ToString() + " 条";
            T_Mondy.Text = "当月流量:" + dsUser.Tables[0].Rows[0][10].ToString() + "条";
        }

        private void T_ChBtn_Click(object sender, EventArgs e)
        {
            SMSMsgBox.ShowMessage("正在开发中,敬请期待...");
        }

        private void Btn_lv_Click(object sender, EventArgs e)
        {
            string playerPath = @"C:/Program Files/Letv/letvlive/LeTVLoader.exe";
            // When the player file exists, an open player window is brought forward by its title,
            // or the player is started. When the file is missing, the user is offered the update
            // form instead.
            if (File.Exists(playerPath))
            {
                IntPtr hwnd = FindWindow(null, "乐视网络电视");


                if (hwnd.ToInt32() != 0)
                {
                    SetForegroundWindow(hwnd);
                    ShowWindowAsync(hwnd, 1);
                }
                else
                {
                    Process.Start(playerPath);
                }
            }
            else
            {
                if (DialogResult.Yes == MessageBox.Show("您还没有下载我们的播放器,是否需要现在下载？", "天翼提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    FrmUpdate.ShowFrm();
                }
            }
        }
        private void HotNoice_Click(object sender, EventArgs e)
        {
            Uri noticeUri;
            // Only absolute http or https URLs are passed to the default handler. An empty Pro_Url
            // or any other scheme is ignored without a message.
            if (Uri.TryCreate(Pro_Url.Trim(), UriKind.Absolute, out noticeUri)
                && (noticeUri.Scheme == Uri.UriSchemeHttp || noticeUri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(noticeUri.AbsoluteUri);
            }
        }


    }


}
