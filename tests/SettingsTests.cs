using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CommonLIB;
using DevExpress.XtraTab;
using Lanbefen.SMSProtal.Communication;
using Microsoft.Win32;
using TELNERIO;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    /// <summary>The settings page (SystemFrome) as a user drives it against the server stand-in.</summary>
    public class SettingsTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000", Sep = "/@/#/";
        static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly SmsServerFixture server;

        public SettingsTests(SmsServerFixture server)
        {
            this.server = server;
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = Demo;
        }

        /// <summary>The page in a main window, switched to the tab the user clicks.</summary>
        static SystemFrome Open(Form host, string tab)
        {
            SystemFrome page = new SystemFrome();
            host.Controls.Add(page);
            host.Show();
            page.Show();
            XtraTabControl tabs = Field<XtraTabControl>(page, "XtraCon");
            tabs.SelectedTabPage = Field<XtraTabPage>(page, tab);
            Call(page, "XtraCon_Click", null, EventArgs.Empty);
            return page;
        }

        /// <summary>Types the new password twice and the captcha shown (or the one given) and presses 修改密码.</summary>
        static string ChangePassword(string password, string repeat, string captcha = null)
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            using (Form host = new Form())
            {
                SystemFrome page = Open(host, "Xt3");
                Field<Control>(page, "NewTxt").Text = password;
                Field<Control>(page, "DoubleTxt").Text = repeat;
                Field<Control>(page, "YanZhengText").Text = captcha ?? Field<string>(page, "expectedCode");
                Call(page, "Btn_Pwd_Click", null, EventArgs.Empty);
                return string.Join("|", dialogs.Messages);
            }
        }

        /// <summary>The demo account's password as the server has it now.</summary>
        static string Current()
        {
            return Communication.Login(Demo, "123456") > 0 ? "123456" : "654321";
        }

        [Fact]
        public void Changed_password_is_the_one_the_server_and_sending_accept()
        {
            SystemParams.Instance.PassWord = Current();
            string old = SystemParams.Instance.PassWord, changed = old == "123456" ? "654321" : "123456";

            Assert.Equal("密码修改成功！", ChangePassword(changed, changed));

            Assert.Equal(0, Communication.Login(Demo, old));
            Assert.Equal(changed, SystemParams.Instance.PassWord);
            Assert.True(Communication.SendSMS("P" + SystemParams.Instance.PassWord + Sep + Demo + Sep + "13788880001" + Sep + "新密码发送"));
        }

        [Fact]
        public void Wrong_captcha_different_repeat_and_empty_password_are_refused()
        {
            SystemParams.Instance.PassWord = Current();

            Assert.Equal("验证码不正确的！", ChangePassword("111111", "111111", "wrong"));
            Assert.Equal("两次密码不一致！", ChangePassword("111111", "222222"));
            Assert.Equal("新密码不能为空!", ChangePassword("", ""));
            Assert.True(Communication.Login(Demo, SystemParams.Instance.PassWord) > 0);
        }

        /// <summary>The 个人信息 tab, once the traffic and balance it loads in the background are shown.</summary>
        static SystemFrome Info(Form host)
        {
            SystemFrome page = Open(host, "Xt2");
            Control balance = Field<Control>(page, "Countabel");
            for (int i = 0; i < 250 && !balance.Text.Contains("元"); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return page;
        }

        [Fact]
        public void Personal_info_shows_the_account_and_the_fee_report_reads_back_as_saved()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            using (Form host = new Form())
            {
                SystemFrome page = Info(host);
                Assert.Equal("你的点数余额为:88.50元", Field<Control>(page, "Countabel").Text);
                Assert.Equal("最大日流量:500 条。", Field<Control>(page, "CurrentMaxFlowLbael").Text);
                Assert.Equal("最大月流量:10000 条。", Field<Control>(page, "CurrentMonMaxFlowLbael").Text);
                Assert.True(Field<RadioButton>(page, "GrLabel").Checked);

                foreach (string choice in new[] { "GrFLabel", "GrLabel" })
                {
                    Field<RadioButton>(page, choice).Checked = true;
                    Call(page, "BtnEdit_Click", null, EventArgs.Empty);
                    Assert.True(Field<RadioButton>(Info(host), choice).Checked);
                }
                Assert.Equal(new[] { "修改成功...", "修改成功..." }, dialogs.Messages.ToArray());
            }
        }

        [Fact]
        public void Personal_info_of_an_account_the_server_has_no_row_for_shows_no_report_and_no_balance()
        {
            SystemParams.Instance.MainPhone = "13900000009";
            using (Form host = new Form())
            {
                SystemFrome page = Info(host);
                Assert.Equal("你的点数余额为:0.00元", Field<Control>(page, "Countabel").Text);
                Assert.True(Field<RadioButton>(page, "GrFLabel").Checked);
            }
        }

        [Fact]
        public void General_settings_saved_are_those_Login_reads_at_the_next_start()
        {
            string before = File.Exists(CommonFunctions.CurrentPath("DeviceParams.xml")) ? File.ReadAllText(CommonFunctions.CurrentPath("DeviceParams.xml")) : null;
            XmlDocument shipped = new XmlDocument();
            shipped.Load(Path.Combine(Repo, "FendaFen/DeviceParams.xml"));
            shipped.SelectSingleNode("DeviceParams/TCPServer").Attributes["Port"].Value = server.Port.ToString();
            shipped.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
            try
            {
                using (DialogAnswerer dialogs = new DialogAnswerer())
                using (Form host = new Form())
                {
                    SystemFrome page = Open(host, "Xt1");
                    Field<CheckBox>(page, "CheckStart").Checked = true;
                    Field<CheckBox>(page, "CheckLogin").Checked = false;
                    Field<RadioButton>(page, "RadioHideen").Checked = true;
                    Field<RadioButton>(page, "RadioUnNet").Checked = true;
                    Field<CheckBox>(page, "CheckTip").Checked = false;
                    Call(page, "BtnSure_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "修改成功..." }, dialogs.Messages.ToArray());
                }
                using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                {
                    Assert.Equal(Application.ExecutablePath, run.GetValue("FendaFen"));
                }

                // The next start reads them back.
                SystemParams.Instance.StartRun = SystemParams.Instance.CheckPoint = false;
                SystemParams.Instance.HiddenMain = SystemParams.Instance.NetId = SystemParams.Instance.NetShow = true;
                using (Login login = new Login())
                {
                    Call(login, "StartRun");
                }
                Assert.Equal(new[] { true, false, true, false, false }, new[] { SystemParams.Instance.StartRun, SystemParams.Instance.HiddenMain,
                    SystemParams.Instance.CheckPoint, SystemParams.Instance.NetId, SystemParams.Instance.NetShow });
            }
            finally
            {
                using (RegistryKey run = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                {
                    run.DeleteValue("FendaFen", false);
                }
                SystemParams.Instance.StartRun = SystemParams.Instance.CheckPoint = false;
                if (before != null) File.WriteAllText(CommonFunctions.CurrentPath("DeviceParams.xml"), before);
            }
        }
    }
}
