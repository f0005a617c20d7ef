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
    /// <summary>The address book page (AddressFrome), its group dialog and the online book, import and export it opens.</summary>
    public class AddressBookTests : IClassFixture<SmsServerFixture>
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        readonly string phone = "135" + new Random().Next(10000000, 99999999);

        public AddressBookTests(SmsServerFixture server)
        {
            SystemParams.Instance.Ty_ip = "127.0.0.1";
            SystemParams.Instance.Ty_Point = server.Port.ToString();
            SystemParams.Instance.MainPhone = phone;
            SystemParams.Instance.NetShow = false;
            SystemParams.Instance.NetId = true;
        }

        /// <summary>a group as addgrFrome writes it</summary>
        int NewGroup(string name)
        {
            int id = CommonFunctions.ToInt(ClientDB.GetDataBySQL("select Max(Groupid) from AddressGroup").Tables[0].Rows[0][0]) + 1;
            ClientDB.ExecuteSQL("insert into AddressGroup (Groupid,UserMobile,GroupName,GroupN) values(?,?,?,0)", id, phone, name);
            return id;
        }

        void NewMan(int group, string name, string mobile, string company = "", string birthday = "")
        {
            ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid,ClientSex,ClientBirthday,ClientCompty,ClientRemark,ClientEmail,ClinentPin) values(?,?,?,?,?,?,?,?,?,?)",
                phone, name, mobile, group, "女", birthday, company, "备注" + name, name + "@example.com", My_Excel.getSpells(name));
        }

        int GroupId(string name)
        {
            return CommonFunctions.ToInt(ClientDB.GetDataBySQL("select Groupid from AddressGroup where UserMobile=? and GroupName=?", phone, name).Tables[0].Rows[0][0]);
        }

        /// <summary>the whole online book ticked and copied into the local book in NetBookFrome; its result and messages</summary>
        DialogResult CopyOnlineBook(out string[] messages)
        {
            using (NetBookFrome form = new NetBookFrome())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                Call(form, "LoadNetBook");
                Field<CheckBox>(form, "CheckAll").Checked = true;
                Call(form, "BtnCopy_Click", null, EventArgs.Empty);
                messages = answerer.Messages.ToArray();
                return form.DialogResult;
            }
        }

        DataTable Book(int group)
        {
            return ClientDB.GetDataBySQL("select ClientName,ClientPhone,ClientCompty,ClientSex,ClientBirthday,ClientEmail,ClientRemark from AddressBook where UserMobile=? and GroupSid=? order by ClientPhone", phone, group).Tables[0];
        }

        [Fact]
        public void Group_of_17_contacts_shows_14_newest_then_the_rest_and_search_narrows()
        {
            int group = NewGroup("同事");
            for (int i = 1; i <= 17; i++)
            {
                NewMan(group, "同事" + i, "1380000" + i.ToString("0000"));
            }
            NewMan(NewGroup("朋友"), "同事的朋友", "13900000000");
            using (AddressFrome form = new AddressFrome())
            {
                Call(form, "DoQuery", group.ToString(), 1, 14);
                DataTable page = Field<DataSet>(form, "ds").Tables[0];
                Assert.Equal(new object[] { 14, "同事17", 2 }, new object[] { page.Rows.Count, page.Rows[0]["ClientName"], form.TotalPageNum });

                Call(form, "DoQuery", group.ToString(), 2, 14);
                page = Field<DataSet>(form, "ds").Tables[0];
                Assert.Equal(new[] { "同事3", "同事2", "同事1" }, page.Rows.Cast<DataRow>().Select(r => r["ClientName"].ToString()));
                Assert.Equal(2, form.PageIndex);

                Field<Control>(form, "QueryTxt").Text = "同事1";
                Call(form, "DoQuery", "-1", 1, 14);
                Assert.Equal(9, Field<DataSet>(form, "ds").Tables[0].Rows.Count);
                Field<Control>(form, "QueryTxt").Text = "00000";
                Call(form, "DoQuery", "-1", 1, 14);
                Assert.Equal("同事的朋友", Field<DataSet>(form, "ds").Tables[0].Rows[0]["ClientName"]);
                Field<Control>(form, "QueryTxt").Text = "tsdp";
                Call(form, "DoQuery", "-1", 1, 14);
                Assert.Equal("同事的朋友", Field<DataSet>(form, "ds").Tables[0].Rows[0]["ClientName"]);
            }
        }

        [Fact]
        public void New_contact_saved_with_sync_on_reaches_the_online_book()
        {
            SystemParams.Instance.NetShow = true;
            int group = NewGroup("同事");
            WhenShown<addrAddMan>(editor =>
            {
                Field<Control>(editor, "ClientName").Text = "钱七";
                Field<Control>(editor, "ClientPhone").Text = "13712345678";
                DateTimePicker birthday = Field<DateTimePicker>(editor, "ClientBirthday");
                birthday.Value = new DateTime(1990, 5, 20);
                birthday.Checked = true;
                Call(editor, "BtnSave_Click", null, EventArgs.Empty);
            });
            Thread user = WhenShown<NetNote>(note => Field<Button>(note, "BtnSure").PerformClick());
            using (AddressFrome form = new AddressFrome())
            {
                Call(form, "DoQuery", group.ToString(), 1, 14);
                form.GetType().GetField("TempGid", Any).SetValue(form, group.ToString());
                Call(form, "BtnAddMan_Click", null, EventArgs.Empty);
            }
            user.Join();

            Assert.Equal("钱七", Book(group).Rows[0]["ClientName"]);
            Assert.True(Communication.SelOneNetBook(phone, "13712345678"));
            DataRow online = Communication.NetBook(phone, group.ToString()).Tables[0].Rows[0];
            Assert.Equal(new object[] { "钱七", "19900520" }, new[] { online["NAME"], online["BIRTHDAY"] });
        }

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".txt")]
        public void Group_exported_and_imported_into_another_group_gives_the_same_contacts(string extension)
        {
            int from = NewGroup("客户");
            NewMan(from, "王五", "13700000001", "某某公司", "1980-5-6");
            NewMan(from, "Zhao Liu", "13700000002");
            string path = Path.Combine(Path.GetTempPath(), phone + "的联系人信息" + extension);
            try
            {
                using (AddressFrome form = new AddressFrome())
                {
                    form.GetType().GetField("PathFile", Any).SetValue(form, path); // as OpenWindows sets it
                    object[] args = { from, path, 0 };
                    Call(form, "ExPlorer", args);
                    Assert.Equal(2, args[2]);
                }
                int to = NewGroup("导入");
                object rows = Call(typeof(ImportLinkman), "ReadFile", path);
                Assert.Equal(2, Call(typeof(ImportLinkman), "Import", rows, to));

                Assert.Equal(Book(from).Rows.Cast<DataRow>().Select(r => r.ItemArray), Book(to).Rows.Cast<DataRow>().Select(r => r.ItemArray));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Export_of_an_empty_group_from_the_menu_reports_none_and_leaves_no_waiting_form_open()
        {
            int group = NewGroup("家人");
            string path = Path.Combine(Path.GetTempPath(), phone + "的联系人信息.txt");
            using (Form main = new Form())
            using (AddressFrome form = new AddressFrome())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                main.Controls.Add(form); // as MainFrome holds its pages
                main.Show();
                form.Show();
                form.GetType().GetField("TempGid", Any).SetValue(form, group.ToString());
                WhenSaving(path);
                Call(form, "PopBtnOut_ItemClick", null, null);
                // The export runs on its own thread; the page's thread goes on with its messages meanwhile.
                for (int i = 0; i < 200 && (answerer.Messages.Count == 0 || Application.OpenForms.OfType<WaitingForm>().Any()); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(new[] { "抱歉数据库中没有你需要的客户资料" }, answerer.Messages);
                Assert.Empty(Application.OpenForms.OfType<WaitingForm>());
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void Import_of_another_file_type_is_refused_with_the_message()
        {
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                Assert.Null(Call(typeof(ImportLinkman), "ReadFile", "/tmp/contacts.csv"));
                Assert.Equal(new[] { "目前只支持导入TXT,Excel格式的文件..." }, answerer.Messages);
            }
        }

        [Fact]
        public void Online_book_copies_its_group_and_contacts_into_the_local_book()
        {
            Communication.UpdateNetGroup(phone, "5", "客户", 0);
            Communication.UpdateNetBook(phone, "5", "李四", "13911110000", "ls@example.com", "李氏", "20100607", "男", 0);
            string[] messages;
            Assert.Equal(DialogResult.OK, CopyOnlineBook(out messages));
            Assert.Equal(new[] { "成功复制到本地地址本：1个群组，1条联系人!" }, messages);
            DataRow man = Book(GroupId("客户")).Rows[0];
            Assert.Equal(new object[] { "李四", "13911110000", "李氏", "男", "2010-6-7", "ls@example.com" }, man.ItemArray.Take(6));
        }

        [Fact]
        public void Online_contact_with_an_unreadable_birthday_opens_in_the_editor_with_it_empty_and_saves_it_empty()
        {
            // The copy keeps an online birthday that is not yyyyMMdd as it is.
            Communication.UpdateNetGroup(phone, "6", "旧友", 0);
            Communication.UpdateNetBook(phone, "6", "王五", "13922220000", "", "", "1990520", "男", 0);
            string[] messages;
            CopyOnlineBook(out messages);
            int group = GroupId("旧友");
            string birthday = null;
            WhenShown<addrAddMan>(editor =>
            {
                birthday = Field<Control>(editor, "ClientBirthday").Text;
                Field<Control>(editor, "ClientCompty").Text = "王氏";
                Call(editor, "BtnSave_Click", null, EventArgs.Empty);
            });
            using (AddressFrome form = new AddressFrome())
            {
                Call(form, "DoQuery", group.ToString(), 1, 14);
                DataRow row = Field<DataSet>(form, "ds").Tables[0].Rows[0];
                Assert.Equal(DialogResult.OK, addrAddMan.EditBill(ref row));
            }
            Assert.Equal("", birthday);
            DataRow saved = Book(group).Rows[0];
            Assert.Equal(new object[] { "王氏", "" }, new[] { saved["ClientCompty"], saved["ClientBirthday"] });
        }

        [Fact]
        public void Ticked_contacts_are_deleted_and_nothing_ticked_is_told()
        {
            int group = NewGroup("同学");
            NewMan(group, "甲", "13600000001");
            NewMan(group, "乙", "13600000002");
            NewMan(group, "丙", "13600000003");
            using (AddressFrome form = new AddressFrome())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                Call(form, "DoQuery", group.ToString(), 1, 14);
                DataTable page = Field<DataSet>(form, "ds").Tables[0];
                Call(form, "BtnDelMan_Click", null, EventArgs.Empty);
                page.Rows[0]["FSelected"] = true;
                page.Rows[2]["FSelected"] = true;
                Call(form, "BtnDelMan_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "确认要删除选中的联系人吗？", "没有要删除的联系人..", "确认要删除选中的联系人吗？" }, answerer.Messages);
            }
            Assert.Equal(new[] { "乙" }, Book(group).Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void Group_added_in_the_group_dialog_reaches_the_online_book_and_deleting_it_drops_its_contacts()
        {
            using (addgrFrome dialog = new addgrFrome())
            {
                Call(dialog, "BindGroup");
                Field<Control>(dialog, "Gname").Text = "家人";
                Call(dialog, "NewData");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            int group = GroupId("家人");
            DataTable net = Communication.NetBookGroup(phone).Tables[0];
            Assert.Equal(new object[] { group.ToString(), "家人" }, net.Rows[0].ItemArray);

            NewMan(group, "爸爸", "13500000001");
            using (addgrFrome dialog = new addgrFrome())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                Call(dialog, "BindGroup");
                Field<ComboBox>(dialog, "GListName").SelectedIndex = 1;
                Call(dialog, "BtnDel_Click", null, EventArgs.Empty);
                Assert.Equal("删除成功...", answerer.Messages.Last());
            }
            Assert.Equal(0, Book(group).Rows.Count);
        }
    }
}
