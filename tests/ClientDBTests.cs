using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CommonLIB;
using TELNERIO;
using Xunit;

namespace FendaFen.Tests
{
    /// <summary>ClientDB runs the SQL the forms write, on a database made fresh from ClientDB.sql.</summary>
    public class ClientDBTests
    {
        private const string Phone = "13800138000";

        public ClientDBTests()
        {
            File.Delete(CommonFunctions.CurrentPath("\\ClientDB.mdb"));
            // The schema ships beside the program; fetch it from a TELNERIO folder above if the build did not.
            string schema = CommonFunctions.CurrentPath("ClientDB.sql");
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); !File.Exists(schema) && dir != null; dir = dir.Parent)
            {
                string source = Path.Combine(dir.FullName, "TELNERIO", "ClientDB.sql");
                if (File.Exists(source))
                {
                    File.Copy(source, schema);
                }
            }
        }

        [Fact]
        public void Phrase_group_inserted_as_AddGroupFrome_writes_it_is_listed_with_a_new_id()
        {
            // AddGroupFrome.cs:81 and :47
            Assert.True(ClientDB.ExecuteSQL("insert into CommonNoteGroup (Owner,GroupName) values(" + CommonFunctions.QuotedStr(Phone) + "," + CommonFunctions.QuotedStr("Tom's") + ")"));

            DataTable groups = ClientDB.GetDataBySQL("select GROUPNAME,Noteid AS ID from CommonNoteGroup where Owner=" + CommonFunctions.QuotedStr(Phone) + "").Tables[0];

            Assert.Single(groups.Rows);
            Assert.Equal("Tom's", groups.Rows[0]["GROUPNAME"]);
            Assert.Equal(1, CommonFunctions.ToInt(groups.Rows[0]["ID"]));
        }

        [Fact]
        public void Contact_group_gets_max_plus_one_and_is_read_with_a_selection_column()
        {
            // addgrFrome.cs:219 and :228, then DiaSendFrome.cs:468
            DataSet max = ClientDB.GetDataBySQL("select Max(Groupid) from AddressGroup");
            string id = Convert.ToString(CommonFunctions.ToInt(max.Tables[0].Rows[0][0]) + 1);
            ClientDB.ExecuteSQL("insert into AddressGroup (Groupid,UserMobile,GroupName,GroupN) values(" + id + "," + CommonFunctions.QuotedStr(Phone) + "," + CommonFunctions.QuotedStr("Friends") + ",0)");

            DataTable groups = ClientDB.GetDataBySQL(string.Format("select 0 as FSelected, * from AddressGroup where UserMobile = {0}", CommonFunctions.QuotedStr(Phone))).Tables[0];

            Assert.Equal("1", id);
            Assert.Equal(0, CommonFunctions.ToInt(groups.Rows[0]["FSelected"]));
            Assert.Equal(1, CommonFunctions.ToInt(groups.Rows[0]["Groupid"]));
            Assert.Equal("Friends", groups.Rows[0]["GroupName"]);
        }

        [Fact]
        public void Phrases_inserted_as_EditCommForme_writes_them_page_as_CommNote_pages()
        {
            for (int i = 1; i <= 40; i++)
            {
                // EditCommForme.cs:262
                ClientDB.ExecuteSQL("insert into CommonNoteBook (CommNoteId,Owner,Content,AddTime) values("
                    + "1," + CommonFunctions.QuotedStr(Phone) + "," + CommonFunctions.QuotedStr("phrase " + i) + ",'" + DateTime.Now.ToString() + "')");
            }
            string DoSql = " and CommNoteId = 1";

            // CommNote.cs:1081, :1115-1116 (page 3 of 15 per page)
            DataSet count = ClientDB.GetDataBySQL("select count(*) from CommonNoteBook where Owner='" + Phone + "'" + DoSql);
            DataTable page = ClientDB.GetDataBySQL(string.Format("select top {0} a.* from CommonNoteBook a where Owner = '{2}'" + DoSql
                + " and a.ID not in (select top {1} ID from CommonNoteBook where Owner = '{2}' " + DoSql + " ) ", 15, 2 * 15, Phone)).Tables[0];

            Assert.Equal(40, CommonFunctions.ToInt(count.Tables[0].Rows[0][0]));
            Assert.Equal(10, page.Rows.Count);
            Assert.Equal("phrase 31", page.Rows[0]["CONTENT"]);
            Assert.Equal("phrase 40", page.Rows[9]["CONTENT"]);
        }

        [Fact]
        public void Contacts_page_as_AddressFrome_pages_them_newest_first()
        {
            for (int i = 1; i <= 30; i++)
            {
                ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid) values(?,?,?,?)", Phone, "name " + i, "1390000" + i.ToString("0000"), 0);
            }
            string assrhSql = " and GroupSid = 0";

            // AddressFrome.cs:595-596 (page 2 of 14 per page)
            DataTable page = ClientDB.GetDataBySQL(string.Format("select top {0} a.ClientID,a.ClientName,a.ClientPhone,a.GroupSid,a.ClientSex,a.ClientBirthday,a.ClientCompty,a.ClientRemark,a.ClientEmail,a.ClinentPin,a.ClientT from AddressBook a where UserMobile = '{2}'" + assrhSql +
                " and a.ClientID not in (select top {1} ClientID from AddressBook where UserMobile = '{2}'" + assrhSql + " order by ClientID DESC) order by ClientID DESC", 14, 14, Phone)).Tables[0];

            Assert.Equal(14, page.Rows.Count);
            Assert.Equal("name 16", page.Rows[0]["ClientName"]);
            Assert.Equal("name 3", page.Rows[13]["ClientName"]);
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>How many of this process's open file handles are on the given file (Linux /proc).</summary>
        static int OpenHandles(string file)
        {
            byte[] buffer = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int length = readlink(fd, buffer, buffer.Length);
                return length > 0 && Encoding.UTF8.GetString(buffer, 0, length) == Path.GetFullPath(file);
            });
        }

        [Fact]
        public void A_query_or_statement_that_fails_leaves_no_connection_to_the_file_open()
        {
            string db = CommonFunctions.CurrentPath("\\ClientDB.mdb");
            ClientDB.ExecuteSQL("delete from AddressGroup");
            int before = OpenHandles(db);

            Assert.ThrowsAny<Exception>(() => ClientDB.GetDataBySQL("select * from NoSuchTable"));
            Assert.ThrowsAny<Exception>(() => ClientDB.ExecuteSQL("insert into NoSuchTable values(1)"));

            Assert.Equal(before, OpenHandles(db));
        }
    }
}
