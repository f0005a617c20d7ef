using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 导入联系人：把用“地址本模板”做的 Excel 文件或导出的 TXT 文件（Tab 分隔）中的联系人导入本地地址本的一个群组。
    /// 两种文件第一行都是标题：客户姓名、手机号码、公司名称、性别、客户生日、客户Email、备注；姓名和手机号码必须填写。
    /// </summary>
    public static class ImportLinkman
    {
        /// <summary>
        /// 选择文件并导入到群组 GroupId，导入了联系人时为 OK
        /// </summary>
        public static DialogResult DoImport(int GroupId)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel2007|*.xlsx|Excel2003|*.xls|Txt Files (*.txt)|*.txt";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return DialogResult.Cancel;
            }
            DataTable rows = ReadFile(openFileDialog.FileName);
            if (rows == null)
            {
                return DialogResult.Cancel;
            }
            int Succ = 0;
            WaitingForm.ShowWaitingForm("正在导入联系人,请稍等....");
            try
            {
                Succ = Import(rows, GroupId);
            }
            finally
            {
                WaitingForm.CloseWaitingForm();
            }
            if (Succ == 0)
            {
                CommonLIB.SMSMsgBox.ShowMessage("文件中没有可以导入的联系人...");
                return DialogResult.Cancel;
            }
            CommonLIB.SMSMsgBox.ShowMessage("恭喜你成功导入：" + Succ.ToString() + "条联系人!");
            return DialogResult.OK;
        }

        /// <summary>
        /// 读出文件的各行（第一行为标题），列按位置；不支持的文件或读取失败时为 null（已提示）
        /// </summary>
        private static DataTable ReadFile(string fileName)
        {
            string extend = Path.GetExtension(fileName).ToLower();
            if (extend == ".xls" || extend == ".xlsx")
            {
                DataSet ds = TELNERIO.My_Excel.LoadDataFormExcel(fileName, extend == ".xls" ? TELNERIO.Excel.Excel2003 : TELNERIO.Excel.Excel2007);
                return ds == null ? null : ds.Tables["table1"];
            }
            if (extend == ".txt")
            {
                // 导出的 TXT 由 My_Excel.SaveFile 以系统默认编码写成
                DataTable table = new DataTable("table1");
                foreach (string line in File.ReadAllLines(fileName, System.Text.Encoding.Default))
                {
                    if (line.Trim() == "")
                    {
                        continue;
                    }
                    string[] cells = line.Split('\t');
                    while (table.Columns.Count < cells.Length)
                    {
                        table.Columns.Add();
                    }
                    table.Rows.Add(cells);
                }
                return table;
            }
            CommonLIB.SMSMsgBox.ShowWarning("目前只支持导入TXT,Excel格式的文件...");
            return null;
        }

        /// <summary>
        /// 把标题行以下、填了姓名和手机号码的行写入 AddressBook，返回导入的条数
        /// </summary>
        private static int Import(DataTable rows, int GroupId)
        {
            int Succ = 0;
            for (int i = 1; i < rows.Rows.Count; i++)
            {
                DataRow dr = rows.Rows[i];
                string name = Cell(dr, 0);
                string phone = Cell(dr, 1);
                if (name == "" || phone == "")
                {
                    continue;
                }
                string sex = Cell(dr, 3) == "" ? "男" : Cell(dr, 3);
                TELNERIO.ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid,ClientSex,ClientBirthday,ClientCompty,ClientRemark,ClientEmail,ClinentPin) values(?,?,?,?,?,?,?,?,?,?)",
                    TELNERIO.SystemParams.Instance.MainPhone, name, phone, GroupId, sex, Cell(dr, 4), Cell(dr, 2), Cell(dr, 6), Cell(dr, 5), TELNERIO.My_Excel.getSpells(name));
                Succ = Succ + 1;
            }
            return Succ;
        }

        private static string Cell(DataRow dr, int column)
        {
            return column < dr.Table.Columns.Count ? Convert.ToString(dr[column]).Trim() : "";
        }
    }
}
