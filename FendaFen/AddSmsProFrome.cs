using System.Data;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 发送短信后把号码加入通讯录：打开联系人编辑窗口，号码已填好
    /// </summary>
    public static class AddSmsProFrome
    {
        public static DialogResult NewBill(string phone)
        {
            DataSet ds = TELNERIO.ClientDB.GetDataBySQL("select * from AddressBook where 1=0");
            DataRow dr = ds.Tables[0].NewRow();
            dr["ClientPhone"] = phone;
            string isEx = "0";
            return addrAddMan.NewMan(0, ref dr, ref isEx);
        }
    }
}
