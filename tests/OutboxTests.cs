using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    /// <summary>The outbox page (ManagerSms) as a user drives it against the server stand-in.</summary>
    public class OutboxTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000", Pwd = "123456", Sep = "/@/#/";

        public OutboxTests(SmsServerFixture server)
        {
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = Demo;
            SystemParams.Instance.PassWord = Pwd;
        }

        /// <summary>Runs a user action of the page and pumps messages until its query has been shown.</summary>
        static DataTable Loaded(ManagerSms page, Action action)
        {
            action();
            Control loading = Field<Control>(page, "DataLoading");
            for (int i = 0; i < 500 && loading.Visible; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.False(loading.Visible);
            return Field<DataSet>(page, "ds").Tables[0];
        }

        static string Count(ManagerSms page)
        {
            return Field<Control>(page, "SmsSucCount").Text;
        }

        static MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>The page in a main window, loaded with today's submitted messages.</summary>
        static DataTable Open(Form host, out ManagerSms page)
        {
            ManagerSms opened = new ManagerSms();
            host.Controls.Add(opened);
            page = opened;
            return Loaded(opened, delegate { host.Show(); opened.Show(); });
        }

        [Fact]
        public void Day_of_sent_messages_pages_by_14_and_the_number_filter_narrows()
        {
            string numbers = string.Concat(Enumerable.Range(1, 15).Select(i => "137555500" + i.ToString("00") + ","));
            Assert.True(Communication.SendSMS("P" + Pwd + Sep + Demo + Sep + numbers + "12345," + Sep + "发信箱测试"));
            using (Form host = new Form())
            {
                ManagerSms page;
                DataTable rows = Open(host, out page);
                Assert.Equal(new object[] { 14, "15" }, new object[] { rows.Rows.Count, Count(page) });

                rows = Loaded(page, delegate { Call(page, "BtnRight_MouseDown", null, LeftClick); });
                Assert.Equal("13755550001", rows.Rows.Cast<DataRow>().Single()["SDESTTERMID"]);
                rows = Loaded(page, delegate { Call(page, "LeftPic_MouseDown", null, LeftClick); });
                Assert.Equal(14, rows.Rows.Count);

                Field<TextEdit>(page, "UserPhone").Text = "1375555001";
                rows = Loaded(page, delegate { Call(page, "BtnQuery_Click", null, EventArgs.Empty); });
                Assert.Equal(new object[] { 6, "6" }, new object[] { rows.Rows.Count, Count(page) });

                rows = Loaded(page, delegate { Call(page, "BtnFile_Click", null, EventArgs.Empty); });
                Assert.Equal("12345", rows.Rows.Cast<DataRow>().Single()["SDESTTERMID"]);
            }
        }

        /// <summary>Double-clicks the first row of the scheduled list and lets edit change the open EditTime before 修改 is pressed.</summary>
        static DataTable EditFirst(ManagerSms page, Action<EditTime> edit)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                EditTime dialog = Application.OpenForms.OfType<EditTime>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                edit(dialog);
                Field<Button>(dialog, "BtnSure").PerformClick();
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            DataTable rows = Loaded(page, delegate { Call(page, "SmsData_DoubleClick", null, EventArgs.Empty); });
            timer.Dispose();
            return rows;
        }

        [Fact]
        public void Scheduled_message_is_edited_through_EditTime_then_ticked_and_deleted()
        {
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            Assert.True(Communication.SendSMS(Pwd + Sep + Demo + Sep + "13766660001" + Sep + "原来的内容" + Sep + tomorrow + " 09:00:00"));
            using (DialogAnswerer dialogs = new DialogAnswerer())
            using (Form host = new Form())
            {
                ManagerSms page;
                Open(host, out page);
                Field<DateEdit>(page, "Dt").DateTime = DateTime.Today.AddDays(1);
                DataTable rows = Loaded(page, delegate { Call(page, "BtnTimg_Click", null, EventArgs.Empty); });
                Assert.Equal(tomorrow + " 09:00:00", rows.Rows[0]["SVALIDTIME"]);

                // A time before the server time is refused and nothing changes.
                EditFirst(page, delegate (EditTime edit) { Field<DateEdit>(edit, "EdtDate").DateTime = DateTime.Today.AddDays(-1); });
                Assert.Equal("原来的内容", Communication.SubTiming(tomorrow, 1, 14, out int pages, out int count, Demo, "13766660001").Tables[0].Rows[0]["SMSGCONTENT"]);

                // The list reloads after a successful edit.
                rows = EditFirst(page, delegate (EditTime edit)
                {
                    Field<MemoEdit>(edit, "SmsContent").Text = "改过的 '内容'";
                    Field<DomainUpDown>(edit, "edtHour").Text = "11";
                    Field<DomainUpDown>(edit, "edtMinute").Text = "30";
                });
                Assert.Equal(new object[] { "改过的 '内容'", tomorrow + " 11:30:00" }, new[] { rows.Rows[0]["SMSGCONTENT"], rows.Rows[0]["SVALIDTIME"] });
                Assert.Equal(new[] { "定时时间不能在服务器时间之前，否则短信将无法发送！", "修改成功..." }, dialogs.Messages.ToArray());

                GridControlClick(page, 0, "FSelected");
                rows = Loaded(page, delegate { Call(page, "BtnDel_Click", null, EventArgs.Empty); });
                Assert.Equal(new object[] { 0, "0" }, new object[] { rows.Rows.Count, Count(page) });
            }
        }

        /// <summary>A left click on a cell of the grid, as the user ticks a row.</summary>
        static void GridControlClick(ManagerSms page, int row, string field)
        {
            DataGridView grid = Field<DataGridView>(page, "SmsData");
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index;
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }
    }
}
