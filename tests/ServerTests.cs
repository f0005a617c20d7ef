using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using CommonLIB;
using Lanbefen.SMSProtal.Communication;
using SmsServer;
using TELNERIO;
using Xunit;

namespace FendaFen.Tests
{
    /// <summary>The server stand-in on a free loopback port with a fresh database.</summary>
    public sealed class SmsServerFixture : IDisposable
    {
        public readonly StringWriter Output = new StringWriter();
        public readonly int Port;
        readonly string folder = Path.Combine(Path.GetTempPath(), "smsserver-" + Guid.NewGuid().ToString("N"));
        readonly PortalServer server;

        public SmsServerFixture()
        {
            Directory.CreateDirectory(folder);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new PortalServer(Path.Combine(folder, "SmsServer.db"), Output);
            server.Start(Port);
        }

        public void Dispose()
        {
            server.Stop();
            try { Directory.Delete(folder, true); } catch { }
        }
    }

    public class ServerTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000", Pwd = "123456", Sep = "/@/#/";
        readonly SmsServerFixture server;
        static readonly string Tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

        public ServerTests(SmsServerFixture server)
        {
            this.server = server;
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
        }

        [Fact]
        public void Login_with_right_and_wrong_password()
        {
            Assert.Equal(1, Communication.Login(Demo, Pwd));
            Assert.Equal(0, Communication.Login(Demo, "654321"));
        }

        [Fact]
        public void Registered_number_logs_in_with_the_password_it_was_sent()
        {
            Assert.Equal(0, Communication.Region("ZC13911112222"));
            Match sms = Regex.Match(server.Output.ToString(), @"sent -> 13911112222: .*?(\d{6})");
            Assert.True(sms.Success);
            Assert.True(Communication.Login("13911112222", sms.Groups[1].Value) > 0);
            Assert.Equal(2, Communication.Region("ZC13911112222"));
        }

        [Fact]
        public void Sent_failed_and_scheduled_messages_come_back_paged()
        {
            Assert.True(Communication.SendSMS("P" + Pwd + Sep + Demo + Sep + "13711110001,13711110002,12345," + Sep + "现在发"));
            Assert.True(Communication.SendSMS(Pwd + Sep + Demo + Sep + "13722220001,13722220002,13722220003," + Sep + "定时发" + Sep + Tomorrow + " 10:00:00"));
            Assert.False(Communication.SendSMS("P654321" + Sep + Demo + Sep + "13711110003" + Sep + "wrong password"));
            int pages, rows;

            DataSet sent = Communication.SubSucchistory(DateTime.Now.ToString("MMdd"), 1, 1, out pages, out rows, Demo, "0", "1371111");
            Assert.Equal(new[] { 2, 2, 1, 3 }, new[] { pages, rows, sent.Tables[0].Rows.Count, sent.Tables[0].Columns.Count });
            DataSet failed = Communication.SubSucchistory(DateTime.Now.ToString("MMdd"), 1, 14, out pages, out rows, Demo, "F", "");
            Assert.Equal(new[] { 1, 1 }, new[] { pages, rows });
            Assert.Equal("12345", failed.Tables[0].Rows[0]["SDESTTERMID"]);

            DataSet timed = Communication.SubTiming(Tomorrow, 2, 2, out pages, out rows, Demo, "1372222");
            Assert.Equal(new[] { 2, 3, 1, 5 }, new[] { pages, rows, timed.Tables[0].Rows.Count, timed.Tables[0].Columns.Count });
            Assert.Equal("定时发", timed.Tables[0].Rows[0]["SMSGCONTENT"]);
        }

        [Fact]
        public void Keywords_are_found_and_clean_text_gives_empty()
        {
            string words;
            Communication.Sel_KeysWord("请开发票", out words);
            Assert.Equal("发票", words);
            Communication.Sel_KeysWord("明天上午十点开会", out words);
            Assert.Equal("", words);
        }

        [Fact]
        public void Scheduled_message_is_edited_and_deleted()
        {
            int pages, rows;
            Assert.True(Communication.SendSMS(Pwd + Sep + Demo + Sep + "13733330001" + Sep + "old" + Sep + Tomorrow + " 09:00:00"));
            DataRow row = Communication.SubTiming(Tomorrow, 1, 14, out pages, out rows, Demo, "13733330001").Tables[0].Rows[0];
            string id = row["id"].ToString();

            Assert.True(Communication.SubTimEdit(Tomorrow + " 11:30:00", id, CommonFunctions.QuotedStr("it's new")));
            row = Communication.SubTiming(Tomorrow, 1, 14, out pages, out rows, Demo, "13733330001").Tables[0].Rows[0];
            Assert.Equal("it's new", row["SMSGCONTENT"]);
            Assert.Equal(Tomorrow + " 11:30:00", row["SVALIDTIME"]);

            Assert.True(Communication.SubTimDel(Demo, id));
            Communication.SubTiming(Tomorrow, 1, 14, out pages, out rows, Demo, "13733330001");
            Assert.Equal(0, rows);
        }
    }
}
