using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonLIB;
using DevExpress.XtraGrid;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;
using Xunit;

using static FendaFen.Tests.FormAccess;

namespace FendaFen.Tests
{
    /// <summary>The common phrases page (CommNote) as a user drives it: group bar, paging, favourites.</summary>
    public class PhrasesTests : IClassFixture<SmsServerFixture>
    {
        const string Demo = "13800138000";

        public PhrasesTests(SmsServerFixture server)
        {
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = Demo;
            File.Delete(CommonFunctions.CurrentPath("\\ClientDB.mdb"));
        }

        /// <summary>Pumps messages until the page has bound the phrases it loaded.</summary>
        static DataTable Wait(CommNote page)
        {
            GridControl grid = Field<GridControl>(page, "GridComm");
            for (int i = 0; i < 500 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return ((DataSet)grid.DataSource).Tables[0];
        }

        /// <summary>Runs a user action and waits for the phrases it loads.</summary>
        static DataTable Loaded(CommNote page, Action action)
        {
            Field<GridControl>(page, "GridComm").DataSource = null;
            action();
            return Wait(page);
        }

        /// <summary>The page in a main window, with its first group loaded (joined as MainFrome joins it: the window is up first).</summary>
        static CommNote Open(Form host)
        {
            host.Show();
            CommNote page = new CommNote();
            host.Controls.Add(page);
            page.Show();
            Wait(page);
            return page;
        }

        static Label GroupLabel(CommNote page, string name)
        {
            return Field<Control>(page, "CommList").Controls.OfType<Label>().Single(l => l.Text == name);
        }

        static void Click(CommNote page, string group)
        {
            Call(page, "BtnStart_Click", GroupLabel(page, group), EventArgs.Empty);
        }

        static void PageRight(CommNote page)
        {
            Call(page, "BtnRight_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static string[] Contents(DataTable rows)
        {
            return rows.Rows.Cast<DataRow>().Select(r => r["CONTENT"].ToString()).ToArray();
        }

        [Fact]
        public void Local_group_of_20_phrases_shows_15_then_the_other_5()
        {
            ClientDB.ExecuteSQL("insert into CommonNoteGroup (Owner,GroupName) values(?,?)", Demo, "工作");
            object group = ClientDB.GetDataBySQL("select Noteid from CommonNoteGroup").Tables[0].Rows[0][0];
            for (int i = 1; i <= 20; i++)
            {
                ClientDB.ExecuteSQL("insert into CommonNoteBook (CommNoteId,Owner,Content,AddTime) values(?,?,?,?)", group, Demo, "常用语" + i, DateTime.Now.ToString());
            }
            using (Form host = new Form())
            {
                CommNote page = Open(host);

                Assert.Equal(Enumerable.Range(1, 15).Select(i => "常用语" + i), Contents(Loaded(page, () => Click(page, "工作"))));
                Assert.Equal(2, page.TotalPageNum);
                Assert.Equal(new[] { "常用语16", "常用语17", "常用语18", "常用语19", "常用语20" }, Contents(Loaded(page, () => PageRight(page))));
                Assert.Equal(2, page.PageIndex);
            }
        }

        [Fact]
        public void Favourites_are_listed_from_the_server()
        {
            using (Form host = new Form())
            {
                CommNote page = Open(host);

                string[] shown = Contents(Loaded(page, () => Click(page, "我的收藏夹")));

                Assert.Contains("您的快递已到，请到门卫处领取。", shown);
                Assert.Contains("生日快乐！愿你每天都开心。", shown);
                Assert.Equal(1, page.TotalPageNum);
            }
        }

        [Fact]
        public void Deleting_a_favourite_removes_it_on_the_server()
        {
            const string Meeting = "会议改到明天上午十点，请准时参加。";
            using (Form host = new Form())
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                CommNote page = Open(host);
                DataTable shown = Loaded(page, () => Click(page, "我的收藏夹"));
                GridControl grid = Field<GridControl>(page, "GridComm");
                grid.CurrentCell = grid.Rows[Array.IndexOf(Contents(shown), Meeting)].Cells[0];

                Call(page, "BtnDelMan_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "确认要删除选中的短信吗？" }, dialogs.Messages.ToArray());
                Assert.DoesNotContain(Meeting, Contents(shown));
            }
            int pages;
            DataSet left = Communication.TY_SCJ(Demo, 1, 15, out pages);
            Assert.Equal(new[] { "您的快递已到，请到门卫处领取。", "生日快乐！愿你每天都开心。" }, Contents(left.Tables[0]));
        }
        [Fact]
        public void Phrase_editor_whose_group_list_is_emptied_takes_no_group()
        {
            using (EditCommForme form = new EditCommForme())
            {
                // What the group box raises when its items are cleared: the selection becomes none.
                Call(form, "NoteGroup_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal("", Field<string>(form, "Grid"));
            }
        }
    }
}
