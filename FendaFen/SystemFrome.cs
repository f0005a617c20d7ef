/*
 * Shows and saves the settings of a tabbed dialog. Each tab's controls are filled from
 * SystemParams.Instance or from server calls on Communication when the tab control is clicked, and
 * once on Load for the first tab. The first tab's confirm button writes each choice to
 * DeviceParams.xml and to SystemParams, then registers or removes start-up in the registry. The
 * password tab guards a server password change with a four-character image code held in
 * expectedCode. The personal tab reads account traffic and balance on a background thread and
 * sends the daily-report choice back to the server.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanbefen.SMSProtal.Communication;
using CommonLIB;
using System.Xml;
using System.Threading;
using TELNERIO;
using TELNERIO.BaseUI;
using Microsoft.Win32;
namespace FendaFen
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class SystemFrome : SearchFrome
    {
        /// <summary>
        /// Characters of the image code now shown. CheckCode appends to it, so every caller resets
        /// it to "" first; otherwise the old and new codes would be joined.
        /// </summary>
        string expectedCode = "";
        /// <summary>
        /// 系统设置
        /// </summary>
        public SystemFrome()
        {
            // UserInfo sets label texts from a worker thread, and this turns off the check that
            // would otherwise throw for those cross-thread calls.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        private void XtraCon_Click(object sender, EventArgs e)
        {
            // The branch is chosen by the selected page's Name, so renaming a tab page in the
            // designer silently sends it to the last branch. Pwd_LeftTop and ColorGroup are grey
            // strips on the left panel that are shown or hidden to line up with each page's grey
            // bands.
            if (XtraCon.SelectedTabPage.Name.ToString() == "Xt1")
            {
                Pwd_LeftTop.Visible = false;
                ColorGroup.Visible = true;
                CommGroup();

            }
            else
                if (XtraCon.SelectedTabPage.Name.ToString() == "Xt2")
                {
                    Pwd_LeftTop.Visible = false;
                    ColorGroup.Visible = false;
                    SetSendTip();
                    // The user and balance queries run on a background thread so the dialog stays
                    // responsive; IsBackground keeps the thread from holding the process open on
                    // exit.
                    ThreadStart threadstart = delegate
                    {
                        UserInfo();
                    };
                    Thread Thr1 = new Thread(threadstart);
                    Thr1.IsBackground = true;
                    Thr1.Start();
                }
                else
                    if (XtraCon.SelectedTabPage.Name.ToString() == "Xt3")
                    {
                        Pwd_LeftTop.Visible = true;
                        ColorGroup.Visible = true;
                        // Reset before regenerating because CheckCode appends; a fresh code is
                        // drawn each time this tab is clicked.
                        expectedCode = "";
                        CodeImage(CheckCode(ref expectedCode), YanZhengPic);
                    }
                    else
                    {
                        Pwd_LeftTop.Visible = true;
                        ColorGroup.Visible = true;
                    }
        }

        private void SystemFrome_Load(object sender, EventArgs e)
        {
            // Only the first tab's controls are filled here; the other tabs load their data when
            // the tab control is clicked.
            CommGroup();
        }
        /// <summary>
        /// 获取发送 提示
        /// </summary>
        void SetSendTip()
        {
            // The first cell of the first row decides the choice: "1" selects GrLabel (send the
            // daily report); any other value, or a null, table-less or row-less result, selects
            // GrFLabel.
            System.Data.DataSet Ds = Communication.ViewCheck(SystemParams.Instance.MainPhone);
            if (Ds == null || Ds.Tables.Count == 0 || Ds.Tables[0].Rows.Count == 0)
            {
                GrFLabel.Checked = true;
                return;
            }
            if (Ds.Tables[0].Rows[0][0].ToString() == "1")
            {
                GrLabel.Checked = true;

            }
            else
                GrFLabel.Checked = true;
                
        }

        /// <summary>
        /// Reloads the first tab from SystemParams, discarding unsaved changes. CheckLogin mirrors
        /// HiddenMain, and CheckPoint picks RadioSys when it equals ToBoolean("false") and
        /// RadioHideen when it equals ToBoolean("true").
        /// </summary>
        void CommGroup()
        {
            //程序开机启动
            CheckStart.Checked = TELNERIO.SystemParams.Instance.StartRun;
            CheckLogin.Checked = TELNERIO.SystemParams.Instance.HiddenMain;
            if (TELNERIO.SystemParams.Instance.CheckPoint == CommonFunctions.ToBoolean("false"))
            {
                RadioSys.Checked = true;
            }
            if (TELNERIO.SystemParams.Instance.CheckPoint == CommonFunctions.ToBoolean("true"))
            {
                RadioHideen.Checked = true;
            }
            NetBookSet();
        }
        void NetBookSet()
        {
            // NetId picks exactly one of RadioNet and RadioUnNet, and CheckTip follows NetShow.
            if (TELNERIO.SystemParams.Instance.NetId)
            {
                RadioNet.Checked = true;
            }
            if (!TELNERIO.SystemParams.Instance.NetId)
            {
                RadioUnNet.Checked = true;
            }
            if (TELNERIO.SystemParams.Instance.NetShow)
            {
                CheckTip.Checked = true;
            }
            if (!TELNERIO.SystemParams.Instance.NetShow)
            {
                CheckTip.Checked = false;
            }
        }
        /// <summary>
        /// 设置是否开机启动程序
        /// </summary>
        void SetrunWhenStart()
        {
            // The XML is loaded outside the try, so a missing or unreadable DeviceParams.xml
            // throws to the caller before the registry is touched.
            string ExePath = Application.ExecutablePath;
            RegistryKey rk = Registry.LocalMachine;
            RegistryKey rk2 = null;
            XmlDocument doc = new XmlDocument();
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode root = doc.DocumentElement;
            XmlNode nodeModel = root.SelectSingleNode("ShowMain/StartRun");
            try
            {
                // Without the rights to the Run key this throws, and the catch turns start-up off.
                rk2 = rk.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // Checked writes a "FendaFen" value holding the executable path under the
                // machine-wide Run key; unchecked deletes that value. Either way ShowMain/StartRun
                // and SystemParams.StartRun are set to match.
                if (CheckStart.Checked)
                {
                    rk2.SetValue("FendaFen", ExePath);
                    rk.Close();
                    nodeModel.InnerText = "true";
                    doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
                    TELNERIO.SystemParams.Instance.StartRun = true;
                }
                else
                {
                    // DeleteValue throws when the value does not exist, so unchecking when nothing
                    // was registered goes to the catch, which saves the same false state.
                    rk2.DeleteValue("FendaFen");
                    nodeModel.InnerText = "false";
                    doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
                    TELNERIO.SystemParams.Instance.StartRun = false;
                }
            }
            catch
            {
                nodeModel.InnerText = "false";
                doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
                TELNERIO.SystemParams.Instance.StartRun = false;
            }
            finally
            {
                // The Run key is closed whether the write succeeded or failed.
                if (rk2 != null)
                {
                    rk2.Close();
                }
            }
        }
        /// <summary>
        /// 退出设置
        /// </summary>
        /// <param name="Set"></param>
        void SaveSetExit(string Set)
        {
            // Saves the close-button choice to LoginSet/LoginMinTp and to CheckPoint; "true" means
            // hide to the notification area, "false" means exit. The node must already exist,
            // since none is created here.
            XmlDocument doc = new XmlDocument();
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode root = doc.DocumentElement;
            XmlNode nodeModel = root.SelectSingleNode("LoginSet/LoginMinTp");
            nodeModel.InnerText = Set;
            TELNERIO.SystemParams.Instance.CheckPoint = CommonFunctions.ToBoolean(Set);
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
        }
        /// <summary>
        /// 自动登录设置
        /// </summary>
        /// <param name="HiddenMain"></param>
        void ShowSet(string HiddenMain)
        {
            // Writes only ShowMain/HiddenMain in the file; the caller updates
            // SystemParams.HiddenMain itself.
            XmlDocument doc = new XmlDocument();
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode root = doc.DocumentElement;
            XmlNode nodeModel = root.SelectSingleNode("ShowMain/HiddenMain");
            nodeModel.InnerText = HiddenMain;
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
        }
        /// <summary>
        /// 通讯录更新设置
        /// </summary>
        /// <param name="netId"></param>
        void SaveNetBookSet(bool netId)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode root = doc.DocumentElement;
            // The NetId node is added under the root when missing. bool.ToString stores "True" or
            // "False".
            XmlNode nodeModel = root.SelectSingleNode("NetId");
            if (nodeModel == null)
            {
                nodeModel = XMLProcess.AddNode(root, "NetId", "");
            }
            nodeModel.InnerText = netId.ToString();
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
        }
        /// <summary>
        /// Same pattern as SaveNetBookSet for the NetShow element, which holds whether the
        /// address-book sync prompt is shown.
        /// </summary>
        void NetBookShow(bool netShow)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode root = doc.DocumentElement;
            XmlNode nodeModel = root.SelectSingleNode("NetShow");
            if (nodeModel == null)
            {
                nodeModel = XMLProcess.AddNode(root, "NetShow", "");
            }
            nodeModel.InnerText = netShow.ToString();
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
        }
        #region 系统基本设置
        /// <summary>
        /// Each choice is saved by its own helper, and each helper reloads and saves
        /// DeviceParams.xml, so later writes see earlier ones. If neither radio of a pair is
        /// checked, that setting is left unchanged.
        /// </summary>
        private void BtnSure_Click(object sender, EventArgs e)
        {
            if (RadioSys.Checked)
            {
                SaveSetExit("false");
            }
            if (RadioHideen.Checked)
            {
                SaveSetExit("true");
            }
            if (CheckLogin.Checked)
            {
                ShowSet("true");
                TELNERIO.SystemParams.Instance.HiddenMain = true;
            }
            if (!CheckLogin.Checked)
            {
                ShowSet("false");
                TELNERIO.SystemParams.Instance.HiddenMain = false;
            }
            if (RadioNet.Checked)
            {
                SaveNetBookSet(true);
                TELNERIO.SystemParams.Instance.NetId = true;
            }
            if (RadioUnNet.Checked)
            {
                SaveNetBookSet(false);
                TELNERIO.SystemParams.Instance.NetId = false;
            }
            if (CheckTip.Checked)
            {
                NetBookShow(true);
                TELNERIO.SystemParams.Instance.NetShow = true;
            }
            if (!CheckTip.Checked)
            {
                NetBookShow(false);
                TELNERIO.SystemParams.Instance.NetShow = false;
            }
            // Start-up registration runs last. The success message is shown even when the registry
            // write failed and start-up was turned off in the catch.
            SetrunWhenStart();
            SMSMsgBox.ShowMessage("修改成功...");
        }
        #endregion

        #region 修改密码
        private void YanZhengKan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicked when the code is hard to read; draws a new code and replaces the expected
            // value.
            expectedCode = "";
            CodeImage(CheckCode(ref expectedCode), YanZhengPic);
        }
        /// <summary>
        /// 生成验证码
        /// </summary>
        /// <param name="s">追加生成的验证码字符</param>
        /// <returns>带空格分隔的显示文本</returns>
        private string CheckCode(ref string s)
        {
            int number;
            char code;
            string checkCode = String.Empty;

            Random random = new Random();

            for (int i = 0; i < 4; i++)
            {
                number = random.Next();
                if (number % 2 == 0)
                    code = (char)('0' + (char)(number % 10));
                else
                    code = (char)('A' + (char)(number % 26));
                checkCode += " " + code.ToString();
                s = s + code.ToString();
            }
            return checkCode;
        }
        /// <summary>
        /// 生成验证码图片
        /// </summary>
        /// <param name="checkCode"></param>
        private void CodeImage(string checkCode, PictureBox Pic)
        {
            // An empty or blank text leaves the picture unchanged. The width is ceil(length ×
            // 8.5): the usual 8-character text gives a 68 × 20 bitmap.
            if (checkCode == null || checkCode.Trim() == String.Empty) return;
            System.Drawing.Bitmap image = new System.Drawing.Bitmap((int)Math.Ceiling((checkCode.Length * 8.5)), 20);
            Graphics g = Graphics.FromImage(image);

            try
            {
                //生成随机生成器
                Random random = new Random();


                g.Clear(Color.White);


                // Three random black lines, the red text at (2,2), 150 randomly coloured pixels
                // and a silver border are drawn in that order, so the noise pixels land on top of
                // the text.
                for (int i = 0; i < 3; i++)
                {
                    int x1 = random.Next(image.Width);
                    int x2 = random.Next(image.Width);
                    int y1 = random.Next(image.Height);
                    int y2 = random.Next(image.Height);
                    g.DrawLine(new Pen(Color.Black), x1, y1, x2, y2);
                }
                Font font = new System.Drawing.Font("Arial", 12, (FontStyle.Bold));
                g.DrawString(checkCode, font, new SolidBrush(Color.Red), 2, 2);

                for (int i = 0; i < 150; i++)
                {
                    int x = random.Next(image.Width);
                    int y = random.Next(image.Height);
                    image.SetPixel(x, y, Color.FromArgb(random.Next()));
                }
                g.DrawRectangle(new Pen(Color.Silver), 0, 0, image.Width - 1, image.Height - 1);
                // The picture box is resized to the bitmap. The old background image is disposed
                // only after the new one is assigned, so the control never holds a disposed image.
                Pic.Width = image.Width;
                Pic.Height = image.Height;

                Image old = Pic.BackgroundImage;
                Pic.BackgroundImage = image;
                if (old != null)
                {
                    old.Dispose();
                }
            }
            catch { }
            finally
            {
                g.Dispose();
            }
        }


        private void Btn_Pwd_Click(object sender, EventArgs e)
        {
            try
            {
                //验证码
                if (YanZhengText.Text.ToLower() == expectedCode.ToLower())
                {
                    if (NewTxt.Text.Trim() == DoubleTxt.Text.Trim())
                    {
                        if (NewTxt.Text == "")
                        {
                            SMSMsgBox.ShowMessage("新密码不能为空!");
                            return;
                        }
                        // The server gets the phone number, the stored current password and the
                        // new one; a false result is reported as a wrong original password.
                        bool result = Communication.ChangePwd(SystemParams.Instance.MainPhone.ToString(), SystemParams.Instance.PassWord, NewTxt.Text.ToString());
                        if (result)
                        {
                            // On success the stored password is replaced so later server calls use
                            // the new one. The code image is not redrawn on this path.
                            SystemParams.Instance.PassWord = NewTxt.Text;
                            SMSMsgBox.ShowMessage("密码修改成功！");
                            NewTxt.Text = "";
                            YanZhengText.Text = "";
                            DoubleTxt.Text = "";
                        }
                        else
                        {
                            SMSMsgBox.ShowMessage("原始密码错误!");
                        }
                    }
                    else
                    {
                        // A mismatch or a wrong code both draw a new image code, so the user must
                        // read it again before retrying.
                        SMSMsgBox.ShowMessage("两次密码不一致！");
                        expectedCode = "";
                        CodeImage(CheckCode(ref expectedCode), YanZhengPic);
                        return;
                    }
                }
                else
                {
                    SMSMsgBox.ShowMessage("验证码不正确的！");
                    expectedCode = "";
                    CodeImage(CheckCode(ref expectedCode), YanZhengPic);
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception from the server call is shown in full through the question box.
                SMSMsgBox.ShowQuestion(ex.ToString());
            }

        }
        #endregion

        #region 个人信息
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // A false result from the server shows nothing.
            if (SelectNotify())
            {
                SMSMsgBox.ShowMessage("修改成功...");
            }
        }
        /// <summary>
        /// Runs on the background thread started when the tab control is clicked. Columns 9 and 11
        /// of the first row are the current and maximum daily counts, 10 and 12 the current and
        /// maximum monthly counts.
        /// </summary>
        void UserInfo()
        {
            DataSet dsResult = Communication.UserInformaintion(SystemParams.Instance.MainPhone.ToString());
            // A null result, no tables or no rows leaves the traffic labels as they are.
            if (dsResult == null || dsResult.Tables.Count == 0 || dsResult.Tables[0].Rows.Count == 0)
            {
                // The balance is still fetched even when the traffic query gives nothing.
                UserCreDit();
                return;
            }
            CurrentFlowLbael.Text = "当前日流量:" + dsResult.Tables[0].Rows[0][9].ToString() + " 条。";
            CurrentMaxFlowLbael.Text = "最大日流量:" + dsResult.Tables[0].Rows[0][11].ToString() + " 条。";
            CurrentManFlowLbael.Text = "当前月流量:" + dsResult.Tables[0].Rows[0][10].ToString() + " 条。";
            CurrentMonMaxFlowLbael.Text = "最大月流量:" + dsResult.Tables[0].Rows[0][12].ToString() + " 条。";
            UserCreDit();
        }
        void UserCreDit()
        {
            DataSet dsResult = Communication.UserCreDit(SystemParams.Instance.MainPhone.ToString());
            if (dsResult == null || dsResult.Tables.Count == 0 || dsResult.Tables[0].Rows.Count == 0)
            {
                // A missing result is shown as a zero balance.
                Countabel.Text = "你的点数余额为:0.00元";
                return;
            }
            // Column 5 of the first row holds the balance, shown with the "元" unit appended.
            Countabel.Text = "你的点数余额为:" + dsResult.Tables[0].Rows[0][5].ToString() + "元";
        }
        bool SelectNotify()
        {
            // With GrLabel (send the daily report) checked, "1" is sent to the server, as SetSendTip
            // reads it; otherwise "0" is sent. The method returns the server's result.
            if (GrLabel.Checked)
            {
                if (Communication.SelectNotify(SystemParams.Instance.MainPhone.ToString(), "1"))
                {
                    return true;
                }
                else
                    return false;

            }
            else
                if (Communication.SelectNotify(SystemParams.Instance.MainPhone.ToString(), "0"))
                {
                    return true;
                }
                else
                    return false;
        }
        #endregion
    }

}
