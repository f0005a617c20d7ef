using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    /// <summary>Write SMS: SendMesg's own send path on a form filled as a user would, against the server stand-in.</summary>
    public class SendTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000";
        static readonly string Today = DateTime.Now.ToString("MMdd");
        static readonly string Tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

        public SendTests(SmsServerFixture server)
        {
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = Demo;
            SystemParams.Instance.PassWord = "123456";
            SystemParams.Instance.ServerTime = DateTime.Now;
        }

        static SendMesg Filled(string content, string phones, string sign = null)
        {
            SendMesg form = new SendMesg();
            Field<Control>(form, "SmsContent").Text = content;
            Field<Control>(form, "PhoneContent").Text = phones;
            if (sign != null)
            {
                Field<CheckBox>(form, "CheckSign").Checked = true;
                Field<Control>(form, "SignCont").Text = sign;
            }
            return form;
        }

        static void Schedule(Form form, DateTime date, string hour, string minute)
        {
            Field<CheckBox>(form, "CheckTime").Checked = true;
            Field<DevExpress.XtraEditors.DateEdit>(form, "EdtDate").DateTime = date;
            Field<Control>(form, "edtHour").Text = hour;
            Field<Control>(form, "edtMinute").Text = minute;
        }

        static void Send(SendMesg form)
        {
            Call(form, "Btn_Send_Click", null, EventArgs.Empty);
        }

        static DataTable Sent(string status, string dest)
        {
            int pages, rows;
            return Communication.SubSucchistory(Today, 1, 100, out pages, out rows, Demo, status, dest).Tables[0];
        }

        static DataTable Timed(string date, string dest)
        {
            int pages, rows;
            return Communication.SubTiming(date, 1, 100, out pages, out rows, Demo, dest).Tables[0];
        }

        [Fact]
        public void Sent_numbers_arrive_with_content_and_signature()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                Send(Filled("明天上午开会", "13744440001,13744440002", "张三"));
                Assert.Equal(new[] { "短信提交完毕共:2条，成功2条，失败0条." }, dialogs.Messages.ToArray());
            }
            DataTable sent = Sent("0", "1374444000");
            Assert.Equal(new[] { "13744440001", "13744440002" }, sent.Rows.Cast<DataRow>().Select(r => r["SDESTTERMID"].ToString()).OrderBy(s => s).ToArray());
            Assert.All(sent.Rows.Cast<DataRow>(), r => Assert.Equal("明天上午开会--张三", r["SMSGCONTENT"]));
        }

        [Fact]
        public void Typing_the_signature_changes_the_character_count_at_once()
        {
            SendMesg form = Filled(new string('字', 23), "13744440051", "张三李四");
            Assert.Equal("短信内容(29字)", Field<Label>(form, "Tip_Title").Text);
        }

        [Fact]
        public void A_keyword_in_the_text_stops_the_send()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                Send(Filled("可代开发票", "13744440011,13744440012"));
                Assert.Equal(new[] { "此条短信存在如下关键字:\"发票,代开\",请修改关键字。" }, dialogs.Messages.ToArray());
            }
            Assert.Equal(0, Sent("0", "1374444001").Rows.Count);
        }

        [Fact]
        public void A_scheduled_send_lands_in_SubTiming_and_a_past_time_is_refused()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                SendMesg form = Filled("周五聚餐", "13744440021,13744440022");
                Schedule(form, DateTime.Today.AddDays(-1), "10", "30");
                Send(form);
                Assert.Equal(new[] { "定时时间不能在服务器时间之前，否则短信将无法发送！" }, dialogs.Messages.ToArray());
                Assert.Equal("周五聚餐", Field<Control>(form, "SmsContent").Text);

                // The user corrects only the date and sends again.
                Schedule(form, DateTime.Today.AddDays(1), "10", "30");
                Send(form);
                Assert.Equal("定时短信提交完毕共:2条，成功2条，失败0条.", dialogs.Messages.Last());
                Assert.Equal("", Field<Control>(form, "PhoneContent").Text);
            }
            DataTable timed = Timed(Tomorrow, "1374444002");
            Assert.Equal(2, timed.Rows.Count);
            Assert.All(timed.Rows.Cast<DataRow>(), r => Assert.Equal(Tomorrow + " 10:30:00", r["SVALIDTIME"]));
            Assert.All(timed.Rows.Cast<DataRow>(), r => Assert.Equal("周五聚餐", r["SMSGCONTENT"]));
            Assert.Equal(0, Timed(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), "1374444002").Rows.Count);
        }

        [Fact]
        public void A_refused_batch_counts_each_number_once_as_failed()
        {
            SystemParams.Instance.PassWord = "wrong";
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                Send(Filled("密码错了", "13744440031,13744440032"));
                Assert.Equal(new[] { "短信提交完毕共:2条，成功0条，失败2条." }, dialogs.Messages.ToArray());
            }
        }

        [Fact]
        public void A_send_over_the_day_limit_is_refused_with_the_account_flow()
        {
            string phones = string.Join(",", Enumerable.Range(0, 501).Select(i => "1375555" + i.ToString("D4")));
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                Send(Filled("群发", phones));
                Assert.Matches(new Regex("^当天流量：\\d+，当前发送501，超出最大日流量：500，发送失败！$"), Assert.Single(dialogs.Messages));
            }
            Assert.Equal(0, Sent("0", "1375555").Rows.Count);
        }

        [Fact]
        public void A_single_new_number_is_offered_and_saved_to_the_address_book()
        {
            string phone = "13744440041";
            ClientDB.ExecuteSQL("delete from AddressBook where ClientPhone = ?", phone);
            // The contact editor opened by the offer: the user types a name and saves.
            WhenShown<addrAddMan>(form =>
            {
                Field<Control>(form, "ClientName").Text = "李四";
                Call(form, "BtnSave_Click", null, EventArgs.Empty);
            });
            using (DialogAnswerer dialogs = new DialogAnswerer(text => text == "是否添加号码入通讯录？" ? DialogResult.Yes : DialogResult.OK))
            {
                Send(Filled("你好", phone));
                Assert.Equal(new[] { "短信提交完毕共:1条，成功1条，失败0条.", "是否添加号码入通讯录？" }, dialogs.Messages.ToArray());

                DataTable book = ClientDB.GetDataBySQL("select ClientName, GroupSid, ClinentPin from AddressBook where UserMobile = ? and ClientPhone = ?", Demo, phone).Tables[0];
                Assert.Equal(new object[] { "李四", 0L, My_Excel.getSpells("李四") }, book.Rows.Cast<DataRow>().Single().ItemArray);

                Send(Filled("你好", phone));
                Assert.Equal(3, dialogs.Messages.Count);
            }
        }
        [Fact]
        public void Send_dialog_refusing_a_past_time_keeps_the_text_and_the_numbers()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            using (DiaSendFrome form = new DiaSendFrome())
            {
                form.SendSMSPhoneAndContent("13744440061", "周六爬山");
                Schedule(form, DateTime.Today.AddDays(-1), "10", "30");
                Call(form, "Btn_Send_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "定时时间不能在服务器时间之前，否则短信将无法发送！" }, dialogs.Messages.ToArray());
                Assert.Equal("周六爬山", Field<Control>(form, "SmsContent").Text);
                Assert.Equal("13744440061", Field<Control>(form, "PhoneContent").Text);
            }
        }

        [Fact]
        public void Message_file_that_is_not_there_is_reported_and_the_form_stays_open_with_it()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            using (SendFileFrome form = new SendFileFrome())
            {
                form.Show();
                Field<Control>(form, "edtSMSFile").Text = "/nonexistent/短信.txt";
                Call(form, "btnSend_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "短信文件不存在！" }, dialogs.Messages.ToArray());
                Assert.True(form.Visible);
                Assert.Equal("/nonexistent/短信.txt", Field<Control>(form, "edtSMSFile").Text);
            }
        }
    }
}
