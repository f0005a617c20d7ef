using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonLIB;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    /// <summary>The home page, the Weibo binding and phone management against the server stand-in.</summary>
    public class HomeTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000", Pwd = "123456";

        public HomeTests(SmsServerFixture server)
        {
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = Demo;
            SystemParams.Instance.PassWord = Pwd;
            SystemParams.Instance.SystemID = 1;
        }

        [Fact]
        public void Home_page_shows_account_traffic_and_notice()
        {
            Assert.True(Communication.SendSMS("P" + Pwd + "/@/#/" + Demo + "/@/#/13711110001,13711110002,/@/#/首页流量"));
            using (IndexFrome index = new IndexFrome())
            {
                Call(index, "IndexFrome_Load", null, EventArgs.Empty);
                Assert.Equal("帐号:" + Demo, Field<Label>(index, "T_Phone").Text);
                Assert.Equal("当日流量:2 条", Field<Label>(index, "T_Day").Text);
                Assert.Equal("当月流量:2条", Field<Label>(index, "T_Mondy").Text);
                Assert.Equal("   新春佳节将至，祝您和家人身体健康、万事如意、阖家幸福！", Field<Label>(index, "In_Dayly").Text);
                Assert.Equal("http://127.0.0.1/notice.html", Field<string>(index, "Pro_Url"));
            }
        }

        [Fact]
        public void Write_page_opened_again_from_the_main_window_offers_the_contact_added_meanwhile()
        {
            string mobile = "1371111" + new Random().Next(1000, 9999);
            using (MainFrome main = new MainFrome())
            {
                main.Show();
                Application.DoEvents();
                Button[] buttons = Field<FlowLayoutPanel>(main, "buttons").Controls.OfType<Button>().ToArray();
                Button write = buttons.Single(b => b.Text == "写短信");
                write.PerformClick();
                SendMesg first = (SendMesg)Field<TELNERIO.BaseUI.SearchFrome>(main, "page");
                ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid) values(?,?,?,0)", Demo, "赵六", mobile);

                // every page in turn, without waiting for their loading, then the write page again
                foreach (Button button in Enumerable.Reverse(buttons).Append(write))
                {
                    button.PerformClick();
                    Application.DoEvents();
                }
                SendMesg again = (SendMesg)Field<TELNERIO.BaseUI.SearchFrome>(main, "page");
                Assert.True(first.IsDisposed);
                Assert.Contains(mobile, Field<DataSet>(again, "dsAddrBook").Tables[0].Rows.Cast<DataRow>().Select(r => r["ClientPhone"].ToString()));
            }
        }

        [Fact]
        public void Weibo_binding_from_the_first_click_is_what_the_Weibo_window_reads()
        {
            string file = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            string saved = File.ReadAllText(file);
            try
            {
                using (DialogAnswerer answers = new DialogAnswerer(DialogResult.Yes))
                using (IndexFrome index = new IndexFrome())
                {
                    Thread filler = WhenShown<WebAppBind>(bind =>
                    {
                        Field<TextBox>(bind, "WeiboPhone").Text = "weibo@example.com";
                        Field<TextBox>(bind, "WeiboPwd").Text = "wb-secret";
                        Call(bind, "BtnSure_Click", null, EventArgs.Empty);
                    });
                    Call(index, "SaveLgin");
                    filler.Join();
                    Assert.Contains("恭喜你，绑定成功!", answers.Messages);
                }
                foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.OfType<Form>(Application.OpenForms)))
                {
                    if (form is WeiBoFrome) form.Close();
                }
                Assert.Equal(0, IndexFrome.SystemForm[0]);

                // The next time the Weibo window opens it reads the binding from the file.
                using (WeiBoFrome weibo = new WeiBoFrome())
                {
                    Call(weibo, "SelLgin");
                    Assert.True(Field<bool>(weibo, "IsBound"));
                    Assert.Equal("weibo@example.com", Field<string>(weibo, "WeiBoLogin"));
                    Assert.Equal("wb-secret", DESEncrypt.DecryptString(Field<string>(weibo, "WeiBoPwd")));
                }
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void Phone_contact_made_and_edited_comes_back_in_the_list()
        {
            using (PhoneFrome phone = new PhoneFrome())
            {
                phone.Show();
                Thread filler = WhenShown<SpNewFrome>(dialog =>
                {
                    Field<TextBox>(dialog, "NameText").Text = "张三";
                    Field<TextBox>(dialog, "PhoneText").Text = "13912345678";
                    Field<TextBox>(dialog, "EmailText").Text = "zs@example.com";
                    Call(dialog, "BtnSure_Click", null, EventArgs.Empty);
                });
                Call(phone, "BtnNew_Click", null, EventArgs.Empty);
                filler.Join();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(phone, "UserView");
                DataRow row = view.GetDataRow(0);
                Assert.Equal(new object[] { "张三", "13912345678", "zs@example.com" }, new[] { row["CONTACTNAME"], row["CONTACTPHONE"], row["CONTACTEMAIL"] });

                filler = WhenShown<SpNewFrome>(dialog =>
                {
                    Field<TextBox>(dialog, "PhoneText").Text = "13987654321";
                    Call(dialog, "BtnSure_Click", null, EventArgs.Empty);
                });
                Call(phone, "BtnEdit_Click", null, EventArgs.Empty);
                filler.Join();
                Assert.Equal("13987654321", view.GetDataRow(0)["CONTACTPHONE"]);
                phone.Close();
            }
            Assert.Equal(2, IndexFrome.SystemForm[2]);
        }
    }
}
