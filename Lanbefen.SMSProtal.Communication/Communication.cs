using System;
using System.Collections.Generic;
using System.Data;

namespace Lanbefen.SMSProtal.Communication
{
    /// <summary>
    /// 短信平台服务器的调用入口。每次调用新建一个 TCPClient（它读取当时的 IP、端口和 SystemID），
    /// 一次调用的各个值用 "/@/#/" 连成一个字符串发出；SQL 由服务器自己执行。
    /// 分页调用的第一个 out 为页数，第二个为总行数。
    /// </summary>
    public static class Communication
    {
        /// <summary>字段分隔符，与发送短信的请求串相同</summary>
        const string Separator = "/@/#/";

        static string Join(params object[] values)
        {
            return string.Join(Separator, Array.ConvertAll(values, v => Convert.ToString(v)));
        }

        static int RowCount(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            return CommonLIB.CommonFunctions.ToInt(ds.Tables[0].Rows[0][0]);
        }

        static int Pages(int rows, int size)
        {
            return size > 0 ? (rows + size - 1) / size : 0;
        }

        /// <summary>服务器时间；取不到时为本机时间，从不抛出异常</summary>
        public static DateTime ServerTime()
        {
            try
            {
                DateTime time = new TCPClient().ServerTime();
                return time == DateTime.MinValue ? DateTime.Now : time;
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>登录：返回帐号的系统编号，密码错误为 0</summary>
        public static int Login(string phone, string password)
        {
            return new TCPClient().Login(Join(phone, password));
        }

        /// <summary>
        /// "ZC"/"ZD" + 号码为注册（ZD 为一键注册微博），单独的号码为以短信取回密码。
        /// 成功 0，失败 2，异常 -1
        /// </summary>
        public static int Region(string request)
        {
            try
            {
                bool ok;
                if (request.StartsWith("ZC") || request.StartsWith("ZD"))
                {
                    ok = new TCPClient().Reger(Join(request.Substring(0, 2), request.Substring(2)));
                }
                else
                {
                    ok = new TCPClient().GetPwd(request);
                }
                return ok ? 0 : 2;
            }
            catch
            {
                return -1;
            }
        }

        public static DataSet IndexDetal()
        {
            return new TCPClient().IndexDetal("");
        }

        public static DataSet UserInformaintion(string phone)
        {
            return new TCPClient().UserInformaintion(phone);
        }

        public static DataSet UserCreDit(string phone)
        {
            return new TCPClient().UserCreDit(phone);
        }

        public static DataSet ViewCheck(string phone)
        {
            return new TCPClient().ViewCheck(phone);
        }

        public static bool SelectNotify(string phone, string reportFlag)
        {
            return new TCPClient().SelectNotify(Join(phone, reportFlag));
        }

        public static bool ChangePwd(string phone, string oldPassword, string newPassword)
        {
            return new TCPClient().ChangePwd(Join(phone, oldPassword, newPassword));
        }

        /// <summary>服务器常用语分组</summary>
        public static DataSet CommGroup()
        {
            return new TCPClient().CommGroup();
        }

        /// <summary>服务器分组内的常用语</summary>
        public static DataSet CommSen(int groupId)
        {
            return new TCPClient().CommSen(groupId.ToString());
        }

        /// <summary>服务器分组内常用语的一页（服务器无计数命令，由全部行分页）</summary>
        public static DataSet CommSen(string groupId, int pageIndex, int pageSize, out int pageCount)
        {
            DataSet all = new TCPClient().CommSen(groupId);
            pageCount = 0;
            if (all == null || all.Tables.Count == 0)
            {
                return all;
            }
            DataTable table = all.Tables[0];
            pageCount = Pages(table.Rows.Count, pageSize);
            DataTable page = table.Clone();
            int first = Math.Max(pageIndex - 1, 0) * pageSize;
            for (int i = first; i < table.Rows.Count && i < first + pageSize; i++)
            {
                page.ImportRow(table.Rows[i]);
            }
            DataSet result = new DataSet(all.DataSetName);
            result.Tables.Add(page);
            return result;
        }

        /// <summary>是否允许随机号码发送</summary>
        public static bool DxUser(string phone)
        {
            return new TCPClient().DxUser(phone);
        }

        /// <summary>随机发送的号码（列 DESTADDR）</summary>
        public static DataSet RandomUser()
        {
            return new TCPClient().RandomUser("");
        }

        /// <summary>查关键词：words 为命中的关键词（逗号分隔），没有时为 ""</summary>
        public static bool Sel_KeysWord(string content, out string words)
        {
            words = "";
            DataSet ds = new TCPClient().Sel_KeysWord(content);
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            List<string> found = new List<string>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                found.Add(row[0].ToString());
            }
            words = string.Join(",", found.ToArray());
            return found.Count > 0;
        }

        /// <summary>发送短信；请求串由发送窗口组成（"P"+密码为立即发送，否则最后一段为定时时间）</summary>
        public static bool SendSMS(string request)
        {
            return new TCPClient().SendSMS(request);
        }

        /// <summary>某日（MMdd）已发短信的一页，status "0" 提交成功、"F" 失败，dest 为目的号码筛选</summary>
        public static DataSet SubSucchistory(string day, int pageIndex, int pageSize, out int pageCount, out int rowCount, string phone, string status, string dest)
        {
            TCPClient client = new TCPClient();
            rowCount = RowCount(client.SubSucCount(Join(day, phone, status, dest)));
            pageCount = Pages(rowCount, pageSize);
            return client.SubSucchistory(Join(day, phone, status, dest, pageIndex, pageSize));
        }

        /// <summary>某日（yyyy-MM-dd）定时短信的一页</summary>
        public static DataSet SubTiming(string date, int pageIndex, int pageSize, out int pageCount, out int rowCount, string phone, string dest)
        {
            TCPClient client = new TCPClient();
            rowCount = RowCount(client.SubTimCount(Join(date, phone, dest)));
            pageCount = Pages(rowCount, pageSize);
            return client.SubTiming(Join(date, phone, dest, pageIndex, pageSize));
        }

        /// <summary>修改定时短信；content 为带引号的 SQL 字面量（调用者用 QuotedStr）</summary>
        public static bool SubTimEdit(string sendTime, string id, string quotedContent)
        {
            return new TCPClient().SubTimEdit(Join(sendTime, id, quotedContent));
        }

        /// <summary>删除定时短信，ids 以逗号分隔</summary>
        public static bool SubTimDel(string phone, string ids)
        {
            return new TCPClient().SubTimDel(Join(phone, ids));
        }

        /// <summary>短信收藏夹的一页</summary>
        public static DataSet TY_SCJ(string phone, int pageIndex, int pageSize, out int pageCount)
        {
            TCPClient client = new TCPClient();
            pageCount = Pages(RowCount(client.TY_SCJCount(phone)), pageSize);
            return client.TY_SCJ(Join(phone, pageIndex, pageSize));
        }

        /// <summary>从短信收藏夹删除，ids 以逗号分隔</summary>
        public static bool TY_SCJ_del(string phone, string ids)
        {
            return new TCPClient().TY_SCJ_del(Join(phone, ids));
        }

        /// <summary>网络通讯簿中还没有这个分组时为 true</summary>
        public static bool SelGroup(string phone, string groupId)
        {
            return new TCPClient().SelGroup(Join(phone, groupId));
        }

        /// <summary>网络通讯簿分组：model 0 新建，1 修改</summary>
        public static bool UpdateNetGroup(string phone, string groupId, string groupName, int model)
        {
            string request = Join(phone, groupId, groupName);
            return model == 0 ? new TCPClient().UpNetGroup(request) : new TCPClient().UpLoadGroup(request);
        }

        /// <summary>网络通讯簿中已有这个联系人号码时为 true</summary>
        public static bool SelOneNetBook(string phone, string contactPhone)
        {
            DataSet ds = new TCPClient().SelOneNetBook(Join(phone, contactPhone));
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>网络通讯簿联系人：model 0 新建，1 修改</summary>
        public static bool UpdateNetBook(string phone, string groupId, string name, string contactPhone, string email, string company, string birthday, string sex, int model)
        {
            string request = Join(phone, groupId, name, contactPhone, email, company, birthday, sex);
            return model == 0 ? new TCPClient().UpNetBook(request) : new TCPClient().UpdateNetBook(request);
        }

        /// <summary>网络通讯簿的分组（GROUPID, GROUPNAME）</summary>
        public static DataSet NetBookGroup(string phone)
        {
            return new TCPClient().NetBookGroup(phone);
        }

        /// <summary>网络通讯簿分组内的联系人（NAME, CONTACTPHONE, EMAIL, COMPANY, BIRTHDAY, SEX, GROUPID）</summary>
        public static DataSet NetBook(string phone, string groupId)
        {
            return new TCPClient().NetBook(Join(phone, groupId));
        }

        /// <summary>手机管理：本手机联系人的一页（CONTACTID, CONTACTSSIMID, CONTACTNAME, CONTACTPHONE, CONTACTEMAIL）</summary>
        public static DataSet SphoneUser(string phone, int pageIndex, int pageSize, out int pageCount)
        {
            TCPClient client = new TCPClient();
            pageCount = Pages(RowCount(client.SelSphoneCount(phone)), pageSize);
            return client.SphoneUser(Join(phone, pageIndex, pageSize));
        }

        /// <summary>手机管理：新建联系人</summary>
        public static bool NewSphoneUser(string phone, string name, string contactPhone, string email)
        {
            return new TCPClient().NewSphoneUser(Join(phone, name, contactPhone, email));
        }

        /// <summary>手机管理：修改联系人</summary>
        public static bool EditSphone(string contactId, string simId, string name, string contactPhone, string email)
        {
            return new TCPClient().EditSphone(Join(contactId, simId, name, contactPhone, email));
        }

        /// <summary>手机管理：服务器是否接受这个帐号（已绑定安卓客户端）</summary>
        public static bool CheckApUser(string phone)
        {
            return new TCPClient().CheckApUser(phone);
        }
    }
}
