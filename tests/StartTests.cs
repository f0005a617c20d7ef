using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using AutoUpdate;
using CommonLIB;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    public class StartTests : IClassFixture<SmsServerFixture>
    {
        static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly SmsServerFixture server;

        public StartTests(SmsServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new start: the shipped DeviceParams.xml pointed at the test server, no Option.xml.</summary>
        void FreshStart()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Repo, "FendaFen/DeviceParams.xml"));
            doc.SelectSingleNode("DeviceParams/TCPServer").Attributes["Port"].Value = server.Port.ToString();
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
            File.Delete(CommonFunctions.CurrentPath("Option.xml"));
        }

        static DialogResult LogIn(string phone, string password, DialogAnswerer dialogs)
        {
            Login login = new Login();
            Field<Control>(login, "LoginPhoneTxt").Text = phone;
            Field<Control>(login, "LoginPassTxt").Text = password;
            Field<CheckBox>(login, "LoginRememberCard").Checked = true;
            Call(login, "LoginFunc");
            return login.DialogResult;
        }

        [Fact]
        public void Login_saves_the_account_and_phone_only_for_the_right_password()
        {
            FreshStart();
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                Assert.NotEqual(DialogResult.OK, LogIn("13800138000", "wrong", dialogs));
                Assert.Equal(new[] { "用户名或密码不正确！" }, dialogs.Messages.ToArray());
                Assert.False(File.Exists(CommonFunctions.CurrentPath("Option.xml")));
                Assert.DoesNotContain("LoginPhone", File.ReadAllText(CommonFunctions.CurrentPath("DeviceParams.xml")));

                Assert.Equal(DialogResult.OK, LogIn("13800138000", "123456", dialogs));
            }
            XmlDocument option = new XmlDocument();
            option.Load(CommonFunctions.CurrentPath("Option.xml"));
            Assert.Equal("13800138000", option.SelectSingleNode("Login/LoginUser/LoginCard").InnerText);
            Assert.Equal("123456", DESEncrypt.DecryptString(option.SelectSingleNode("Login/LoginUser/LoginPwd").InnerText));
            XmlDocument device = new XmlDocument();
            device.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
            Assert.NotNull(device.SelectSingleNode("DeviceParams/LoginPhone/MainPhone[@MainPhone='13800138000']"));
            Assert.Equal("13800138000", TELNERIO.SystemParams.Instance.MainPhone);
        }

        [Fact]
        public void Start_goes_on_to_the_login_when_the_update_site_cannot_be_read()
        {
            FreshStart();
            XmlDocument device = LoadXml(CommonFunctions.CurrentPath("DeviceParams.xml"));
            device.SelectSingleNode("DeviceParams/UpdateSite").Attributes["Url"].Value = "/nonexistent-site/";
            device.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
            bool shown = false;
            WhenShown<Login>(login => { shown = true; login.DialogResult = DialogResult.Cancel; });

            Call(typeof(Login).Assembly.GetType("FendaFen.Program"), "Main");

            Assert.True(shown);
        }

        static string Site(params string[] files)
        {
            string site = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(site);
            string list = "<UpdateList>";
            for (int i = 0; i < files.Length; i += 2)
            {
                list += "<File Name=\"" + files[i] + "\" Version=\"" + files[i + 1] + "\" />";
            }
            File.WriteAllText(site + AppUpdater.ListName, list + "</UpdateList>");
            return site;
        }

        [Fact]
        public void Update_check_counts_the_changed_files_of_the_site()
        {
            File.Copy(Path.Combine(Repo, "FendaFen/UpdateList.xml"), CommonFunctions.CurrentPath(AppUpdater.ListName), true);
            AppUpdater updater = new AppUpdater();
            updater.SiteUrl = Site("FendaFen.exe", "1.0.0", "AutoUpdate.exe", "1.0.0");
            Assert.Equal(0, updater.CheckForUpdateFiles());
            updater.SiteUrl = Site("FendaFen.exe", "1.0.1", "AutoUpdate.exe", "1.0.0", "Readme.txt", "1");
            Assert.Equal(2, updater.CheckForUpdateFiles());
            Assert.False(updater.CheckForAutoUpdate());
            updater.SiteUrl = "/nonexistent-site/";
            Assert.Equal(-1, updater.CheckForUpdateFiles());
        }

        [Fact]
        public void AutoUpdate_fetches_the_changed_file_and_the_check_then_finds_none()
        {
            string program = Site("Readme.txt", "1");
            string site = Site("Readme.txt", "2");
            File.WriteAllText(program + "Readme.txt", "old");
            File.WriteAllText(site + "Readme.txt", "new");
            File.WriteAllText(program + "DeviceParams.xml", "<DeviceParams><UpdateSite Url=\"" + site + "\" /></DeviceParams>");
            File.Copy(Path.Combine(Repo, "AutoUpdate/bin/Debug/net48/AutoUpdate.exe"), program + "AutoUpdate.exe");

            Process update = Process.Start(new ProcessStartInfo("mono", "AutoUpdate.exe") { WorkingDirectory = program, UseShellExecute = false });
            Assert.True(update.WaitForExit(60000));

            Assert.Equal("new", File.ReadAllText(program + "Readme.txt"));
            AppUpdater updater = new AppUpdater();
            updater.SiteUrl = site;
            Assert.Empty(AppUpdater.ChangedFiles(updater.DownloadList(), LoadXml(program + AppUpdater.ListName)));
        }

        static XmlDocument LoadXml(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }
    }
}
