/*
 * Runs the login dialog and keeps two XML files in step with it: DeviceParams.xml holds server,
 * startup and logged-in-phone settings, and Option.xml holds remembered accounts. The constructor
 * copies server address and flags into the shared TELNERIO.SystemParams singleton. On Shown, the
 * account combo is filled from Option.xml and an automatic login may follow. A login first checks
 * whether the phone is already recorded as logged in, then either brings that window forward or
 * authenticates through Communication.Login. On success it saves credentials, fills SystemParams
 * and sets DialogResult. Daxml, loaded on Shown, is the state that the later handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using System.IO;

using Lanbefen.SMSProtal.Communication;
using CommonLIB;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D; 
namespace FendaFen
{
    public partial class Login : TELNERIO.BaseUI.BaseForm
    {
        //查找顶层窗口句柄  
        [DllImport("user32.dll ", EntryPoint = "FindWindow")]
        public static extern System.IntPtr FindWindow(string sClsName, string sTitle);
        //使指定窗口显示到最前端   
        [DllImport("user32.dll ", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        //显示窗口状态   
        [DllImport("User32.dll ", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        /// <summary>
        /// Rows of LoginUser elements from Option.xml, with columns in element order: LoginCard,
        /// LoginPwd, LoginRememberCard, LoginRememberPwd. It stays null until LoadLoginOption runs,
        /// and also when the file is absent or has no tables.
        /// </summary>
        private DataTable Daxml;

        public Login()
        {
            InitializeComponent();
            // The property is static, so cross-thread checks are turned off for every control in
            // the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // LoadParams runs first and has no existence check, so a missing file or a missing
            // NetShow or NetId node throws out of the constructor; SetLoginExit instead returns
            // quietly when the file is absent.
            LoadParams();
            SetLoginExit(); 
        }

        //筛选表达式中的字符串转义
        private static string EscapeFilterValue(string value)
        {
            // Doubling quotes keeps DataTable.Select filters well formed; for example O'Neil
            // becomes LoginCard='O''Neil'. Null becomes the empty string, so the filter matches
            // only blank cards.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //调入参数
        private void LoadParams()
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver, the loader fetches no external DTDs or entities.
            doc.XmlResolver = null;

            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode deviceParams = doc.DocumentElement;

            //签名
            XmlNode TCPServer = deviceParams.SelectSingleNode("TCPServer");
            TELNERIO.SystemParams.Instance.Ty_ip = XMLProcess.GetXmlAttributeValue(TCPServer, "IP", "127.0.0.1");
            TELNERIO.SystemParams.Instance.Ty_Point = XMLProcess.GetXmlAttributeValue(TCPServer, "Port", "1200");

            // Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
            // for other text; a missing node throws NullReferenceException.
            TELNERIO.SystemParams.Instance.NetShow = Convert.ToBoolean(deviceParams.SelectSingleNode("NetShow").InnerText);
            TELNERIO.SystemParams.Instance.NetId = Convert.ToBoolean(deviceParams.SelectSingleNode("NetId").InnerText);
        }

        /// <summary>
        /// 设置登录状态下SetLoginExit
        /// </summary>
        private void SetLoginExit()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!System.IO.File.Exists(fileName))
            {
                return;
            }
            else
            {
                doc.Load(fileName);
                XmlNode login = doc.SelectSingleNode("DeviceParams/LoginSet/LoginMinTp");

                // A missing LoginSet/LoginMinTp node makes login null, so this line throws.
                TELNERIO.SystemParams.Instance.CheckPoint = Convert.ToBoolean(login.InnerText);
            }
        }
 
        /// <summary>
        ///对TySms目录下的Option.xml机器做“登录信息保存
        /// </summary>
        /// <param name="Card"></param>
        /// <param name="Pwd"></param>
        private void UpdateOption(string Card, string Pwd)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("Option.xml");
            doc.Load(fileName);
            // XPath positions are 1-based, so i runs from 1 to the row count loaded on Shown,
            // which is taken to match the number of LoginUser elements in the file.
            for (int i = 1; i <= this.Daxml.Rows.Count; i++)
            {
                XmlNode LoginCard = doc.SelectSingleNode("Login/LoginUser[" + i + "]/LoginCard");
                // With the box unchecked, the first entry matching the card is deleted from the
                // file. With it checked, every matching entry gets the current password,
                // encrypted.
                if (!this.LoginRememberCard.Checked)
                {
                    if (LoginCard.InnerText.ToLower() == Card)
                    {
                        XmlNode LoginUser = doc.SelectSingleNode("Login/LoginUser[" + i + "]");
                        XmlNode LoginOption = doc.SelectSingleNode("Login");
                        LoginOption.RemoveChild(LoginUser);
                        // After RemoveChild the later LoginUser positions shift down by one, so
                        // continuing the index loop would address the wrong elements.
                        break;
                    }
                    continue;
                }
                if (LoginCard.InnerText.ToLower() == Card)
                {
                    XmlNode LoginPwd = doc.SelectSingleNode("Login/LoginUser[" + i + "]/LoginPwd");
                    XmlNode LoginRememberPwd = doc.SelectSingleNode("Login/LoginUser[" + i + "]/LoginRememberPwd");
                    LoginPwd.InnerText = CommonLIB.DESEncrypt.EncryptString(LoginPassTxt.Text);
                    // This branch runs only when the box is checked, so bool.ToString writes
                    // "True"; readers lower-case the value before comparing.
                    LoginRememberPwd.InnerText = LoginRememberCard.Checked.ToString();
                }
            }
            doc.Save(fileName);
        }
 
        /// <summary>
        /// 保存登录信息
        /// </summary>
        private void SaveLoginOption()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("Option.xml");
            if (!System.IO.File.Exists(fileName))
            {
                // With no file yet, a fresh declaration and Login root are built in memory; Save
                // below creates the file.
                CommonLIB.XMLProcess.CreateDeclareAndRoot(doc, "Login");
            }
            else
            {
                try
                {
                    //有可能load时出错
                    doc.Load(fileName);
                }
                catch
                {
                    // An unreadable Option.xml is replaced by a new root, so its old contents are
                    // overwritten on Save.
                    CommonLIB.XMLProcess.CreateDeclareAndRoot(doc, "Login");
                }
            }
            XmlNode root;
            try
            {
                //有可能Option.xml的格式不对
                root = doc.DocumentElement;
                if (root == null)
                {
                    root = CommonLIB.XMLProcess.CreateDeclareAndRoot(doc, "Login");
                }
            }
            catch
            {
                root = CommonLIB.XMLProcess.CreateDeclareAndRoot(doc, "Login");
            }
            // Each call appends a new LoginUser. ReadXml later infers columns from this child
            // order, and the positional reads dr[1] (password) and dr[3] (remember flag) depend on
            // it.
            XmlNode newNode = CommonLIB.XMLProcess.AddNode(root, "LoginUser", "");
            CommonLIB.XMLProcess.AddNode(newNode, "LoginCard", this.LoginPhoneTxt.Text);
            CommonLIB.XMLProcess.AddNode(newNode, "LoginPwd", CommonLIB.DESEncrypt.EncryptString(LoginPassTxt.Text));
            CommonLIB.XMLProcess.SetXmlNodeValue(newNode, "LoginRememberCard", LoginRememberCard.Checked.ToString());
            CommonLIB.XMLProcess.SetXmlNodeValue(newNode, "LoginRememberPwd", LoginRememberCard.Checked.ToString());
            doc.Save(fileName);
        }

        private void SetLoginPhone()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!System.IO.File.Exists(fileName))
            {
                return;
            }
            else
            {
                doc.Load(fileName);
                // Missing Current or LoginPhone parents are created under the root. Each login
                // then appends a MainPhone child to both, plus a PassWord child under Current.
                // CurrentPhone later scans the LoginPhone children by their MainPhone attribute.
                XmlNode node = doc.SelectSingleNode("DeviceParams/Current");
                XmlNode loginPhone = doc.SelectSingleNode("DeviceParams/LoginPhone");

                XmlNode deviceParams = doc.DocumentElement;
                if (loginPhone == null)
                    loginPhone = XMLProcess.AddNode(deviceParams, "LoginPhone", "");
                if (node == null)
                    node = XMLProcess.AddNode(deviceParams, "Current", "");

                XmlNode loginMainPhone = XMLProcess.AddNode(loginPhone, "MainPhone", "");
                XmlNode currentMainPhone = XMLProcess.AddNode(node, "MainPhone", "");
                XmlNode pw = XMLProcess.AddNode(node, "PassWord", "");

                XMLProcess.AddAttribute(loginMainPhone, "MainPhone", this.LoginPhoneTxt.Text);
                XMLProcess.AddAttribute(currentMainPhone, "MainPhone", this.LoginPhoneTxt.Text);
                XMLProcess.AddAttribute(pw, "PassWord", CommonLIB.DESEncrypt.EncryptString(this.LoginPassTxt.Text));
                doc.Save(fileName);
            }
        }
 
        //登录验证的具体函数
        private void LoginFunc()
        {
            try
            {
                // Any non-zero return is taken as the system id of an accepted login; zero means
                // rejected credentials.
                int iSystemID = Communication.Login(this.LoginPhoneTxt.Text.Trim(), LoginPassTxt.Text);
                WaitingForm.ShowWaitingForm("正在验证用户名和密码...", 2, true, false, 5);
                if (iSystemID == 0)
                {
                    WaitingForm.CloseWaitingForm();
                    SMSMsgBox.ShowMessage("用户名或密码不正确！");
                    return;
                }
                // There are three cases. With no stored accounts, the login is saved only if the
                // box is checked. A known card goes to UpdateOption, which deletes it when
                // unchecked or refreshes its password when checked. An unknown card is appended
                // only when checked.
                if ((Daxml == null) || (Daxml.Rows.Count == 0))
                {
                    if (LoginRememberCard.Checked)
                        SaveLoginOption();
                }
                else
                {
                    DataRow[] daRL = Daxml.Select("LoginCard='" + EscapeFilterValue(LoginPhoneTxt.Text) + "'");
                    if (daRL.Length > 0)
                    {
                        DataRow drl = daRL[0];
                        // drl[0] is the LoginCard column, the first child element of LoginUser.
                        this.UpdateOption(drl[0].ToString(), CommonLIB.DESEncrypt.EncryptString(LoginPassTxt.Text));
                    }
                    else
                    {
                        if (LoginRememberCard.Checked)
                            this.SaveLoginOption();
                    }
                }

                // These shared values are set only after the options are saved, so a failure while
                // saving leaves them unchanged.
                TELNERIO.SystemParams.Instance.MainPhone = this.LoginPhoneTxt.Text.Trim();
                TELNERIO.SystemParams.Instance.PassWord = this.LoginPassTxt.Text.Trim();
                TELNERIO.SystemParams.Instance.SystemID = iSystemID;

                // Recording the phone here is what lets CurrentPhone spot a second login with the
                // same number.
                SetLoginPhone();
                WaitingForm.CloseWaitingForm();
                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                this.DialogResult = DialogResult.OK; //登录成功

            }
            catch (Exception ex)
            {
                // Errors from the server call or from XML writes land here. DialogResult stays
                // unset, so the dialog remains open for another try.
                WaitingForm.CloseWaitingForm();
                SMSMsgBox.ShowError(ex.Message);
            }
        }
 
        //登录
        private void LoginBtn_Click(object sender, EventArgs e)
        {
            // CurrentPhone also returns true when DeviceParams.xml is missing, which sends the
            // flow through the window lookup.
            try
            {
                //先判断当前用户是否已登录
                if (CurrentPhone())
                {
                    //直接跳向登录框
                    IntPtr hwnd = FindWindow(null, this.LoginPhoneTxt.Text.Trim());
                    // FindWindow matches a top-level window whose title equals the phone text. If
                    // one exists, this form hides and that window is raised; 1 is the Win32
                    // SW_SHOWNORMAL command.
                    if (hwnd.ToInt32() != 0)
                    {
                        base.Hide();
                        SetForegroundWindow(hwnd);
                        ShowWindowAsync(hwnd, 1);
                    }
                    else
                    {
                        // The phone is recorded, but no window carries it, so its record is
                        // cleared before a normal login.
                        DelLoginPhone();
                        WaitingForm.ShowWaitingForm("正在尝试连接服务器...", 1, true, false, 5);
                        LoginFunc();
                    }
                }
                else
                {
                    // LoginFunc runs on this UI thread, which owns the controls it reads and the
                    // DialogResult it sets, and the waiting form shows on it too.
                    WaitingForm.ShowWaitingForm("正在尝试连接服务器...", 1, true, false, 5);
                    LoginFunc();
                }
            }
            catch (Exception ex)
            {
                // This handler catches failures from the XML reads in CurrentPhone and
                // DelLoginPhone; LoginFunc reports its own errors.
                SMSMsgBox.ShowError(ex.Message);
            }
        }
 
        //注册
        private void BtnRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RegisterForme.EdILLForme();
        }

        //获取密码,向手机号发送密码,客户端主动向服务器申请
        private void ChangeLable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter declines sending the
            // password.
            if (SMSMsgBox.Show("您确定要将密码发送到您的手机(" + LoginPhoneTxt.Text + ")上吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.LoginPhoneTxt.Text != "")
                {
                    if (TELNERIO.SystemParams.IsMobilePhone(this.LoginPhoneTxt.Text.Trim()))
                    {
                        // Only a return of 0 is reported as sent; any other value clears the phone
                        // box.
                        if (Communication.Region(this.LoginPhoneTxt.Text.Trim()) == 0)
                        {
                            SMSMsgBox.ShowMessage("您的密码将以手机短信的方式发送到您的手机(" + LoginPhoneTxt.Text + ")上，请查收！");
                        }
                        else
                        {
                            SMSMsgBox.ShowMessage("接收的手机号码必须是注册过示例短信助理的手机号码！");
                            this.LoginPhoneTxt.Text = "";
                        }
                    }
                    else
                    {
                        SMSMsgBox.ShowMessage("请正确填写接收密码的手机号码！");
                        this.LoginPhoneTxt.Text = "";
                    }
                }
                else
                {
                    SMSMsgBox.ShowMessage("请输入注册示例短信助理的手机号码！");
                }
            }
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            // The combo and password are filled before StartRun may call LoginBtn_Click, so an
            // automatic login uses the last remembered account.
            LoadLoginOption();
            StartRun();
        }
 
        /// <summary>
        /// 打开软件加载用户名下拉菜单
        /// </summary>
        private void LoadLoginOption()
        {
            XmlDocument doc = new XmlDocument();
            string fileName = CommonFunctions.GetAbsFileName("Option.xml");
            if (!System.IO.File.Exists(fileName))
                return;
            DataSet ds = new DataSet();
            // ReadXml infers the schema from the file, and with the expected layout the first
            // table holds the LoginUser rows. A file with no such elements yields no tables, which
            // leaves Daxml null.
            ds.ReadXml(fileName);
            if (ds.Tables.Count == 0)
                return;
            Daxml = ds.Tables[0];
            // The list is emptied by removing the first item until none remain, so repeated Shown
            // events do not duplicate entries.
            while (this.LoginPhoneTxt.Properties.Items.Count > 0)
            {
                this.LoginPhoneTxt.Properties.Items.Remove(this.LoginPhoneTxt.Properties.Items[0]);
            }
            foreach (DataRow dr in Daxml.Rows)
            {
                string card = dr["LoginCard"].ToString();
                string rememberCard = dr["LoginRememberCard"].ToString();
                string rememberPwd = dr["LoginRememberPwd"].ToString();
                // An account is listed only if its card is non-blank and its remember flag is
                // "true" in any case, which covers the "True" written by bool.ToString.
                if (card.Trim() != string.Empty && rememberCard.ToLower() == "true")
                {
                    this.LoginPhoneTxt.Properties.Items.Add(card);
                }
            }
            // This selects the last listed account, which is the latest remembered LoginUser in
            // file order. With no items the index is -1, which leaves nothing selected.
            this.LoginPhoneTxt.SelectedIndex = this.LoginPhoneTxt.Properties.Items.Count - 1;
            //取得当前选中的项目的密码
            DataRow[] daR = Daxml.Select("LoginCard='" + EscapeFilterValue(this.LoginPhoneTxt.Text) + "'");
            if (daR.Length > 0)
            {
                DataRow dr = daR[0];
                // dr[3] is LoginRememberPwd and dr[1] is the DES-encrypted LoginPwd, following
                // SaveLoginOption's element order.
                if (dr[3].ToString().ToLower() == "true")
                {
                    this.LoginPassTxt.Text = CommonLIB.DESEncrypt.DecryptString(dr[1].ToString());
                    LoginRememberCard.Checked = true;
                }
                else
                {
                    this.LoginPassTxt.Text = "";
                    LoginRememberCard.Checked = false;
                }
            }
            else
            {
                // When no stored row matches the combo text, for example on a first run, the box
                // defaults to checked so the first successful login is remembered.
                LoginRememberCard.Checked = true;
            }
        }

        /// <summary>
        /// 是否自动登录和自动隐藏登录界面
        /// </summary>
        private void StartRun()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode deviceParams = doc.DocumentElement;

            //签名
            XmlNode StartRun = deviceParams.SelectSingleNode("ShowMain/StartRun");
            XmlNode HiddenMain = deviceParams.SelectSingleNode("ShowMain/HiddenMain");

            string start = StartRun.InnerText;
            string hidden = HiddenMain.InnerText;

            // ToBoolean feeds the shared flags, while the branch below compares the raw text with
            // "true" case-sensitively. In both branches, only HiddenMain equal to "true" starts an
            // automatic login.
            TELNERIO.SystemParams.Instance.StartRun = CommonLIB.CommonFunctions.ToBoolean(start);
            TELNERIO.SystemParams.Instance.HiddenMain = CommonLIB.CommonFunctions.ToBoolean(hidden);

            if (start == "true")
            {
                if (hidden == "true")
                {
                    this.LoginBtn_Click(null, null);
                }
            }
            else
            {
                if (hidden == "true")
                {
                    this.LoginBtn_Click(null, null);
                }
            }
        }
 
        private void LoginPassTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box acts as a login click; LoginBtn_Click does not use sender
            // or e, so passing null is harmless.
            if (e.KeyCode == Keys.Return)
            {
                LoginBtn_Click(null, null);
            }
        }

        private void LoginPhoneTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty catch absorbs a null Daxml, when no options were loaded, and decrypt
            // failures. The password box then keeps its previous text.
            try
            {
                //取得当前选中的项目的密码
                DataRow[] daR = Daxml.Select("LoginCard='" + EscapeFilterValue(this.LoginPhoneTxt.Text) + "'");
                // Select returns an empty array for an unknown card, so typing a new number leaves
                // the password box as it was.
                if (daR == null || daR.Length == 0)
                    return;
                DataRow dr = daR[0];
                if (dr[3].ToString().ToLower() == "true")
                {
                    this.LoginPassTxt.Text = CommonLIB.DESEncrypt.DecryptString(dr[1].ToString());
                }
                else
                {
                    this.LoginPassTxt.Text = "";
                }
            }
            catch
            {
 
            }
        }

        private void LoginRememberCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoginBtn_Click(null, null);
            }
        }

        //检查该手机号是否已登录过
        private bool CurrentPhone()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            // A missing file counts as already logged in. Otherwise the result is true only if
            // some LoginPhone child's MainPhone attribute equals the trimmed phone text.
            if (!File.Exists(fileName))
            {
                return true;
            }
            else
            {
                doc.Load(fileName);
                XmlNode phone = doc.SelectSingleNode("DeviceParams/LoginPhone");
                if (phone != null)
                {
                    string LoginPhone;
                    foreach (XmlNode node in phone.ChildNodes)
                    {
                        LoginPhone = XMLProcess.GetXmlAttributeValue(node, "MainPhone", "");
                        if (LoginPhone.Trim() == this.LoginPhoneTxt.Text.Trim())
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
        }

        //清除已登陆过的该手机号的所有内容和状态-----
        private void DelLoginPhone()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string fileName = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            if (!File.Exists(fileName))
            {
                return;
            }
            else
            {
                doc.Load(fileName);
                XmlNode node = doc.SelectSingleNode("DeviceParams/Current");
                XmlNode phone = doc.SelectSingleNode("DeviceParams/LoginPhone");

                // Every LoginPhone child whose MainPhone matches the trimmed phone is removed, and
                // then all of Current is cleared.
                if (phone != null)
                {
                    string LoginPhone;
                    foreach (XmlNode Pnode in phone.ChildNodes)
                    {
                        LoginPhone = XMLProcess.GetXmlAttributeValue(Pnode, "MainPhone", "");
                        if (LoginPhone.Trim() == this.LoginPhoneTxt.Text.Trim())
                        {
                            phone.RemoveChild(Pnode);
                        }
                    }
                }

                // Save is called only inside this block, so the removals under LoginPhone are
                // written to disk only when a Current node exists.
                if (node != null)
                {
                    node.RemoveAll();
                    doc.Save(fileName);
                }

            }
        }
    }
}
