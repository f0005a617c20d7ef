// Stand-in for the SMS portal server's commands: one parameterized statement (or a few) per
// command the program's Communication facade sends. Request values arrive in Header.ResponseMsg
// joined by "/@/#/"; DataSet answers go in the body, yes/no answers in ResponseResult ("2" = no).
using System;
using System.Data;
using System.Globalization;
using Lanbefen.SMSProtal.Communication;

namespace SmsServer
{
    public partial class PortalServer
    {
        void Handle(string command, string raw, TCPMessage response)
        {
            string[] f = raw.Split(new[] { "/@/#/" }, StringSplitOptions.None);
            switch (command)
            {
                case "GetServerTime":
                    response.BodyString = Now();
                    break;
                case "Login":
                    response.Header.ResponseResult = Convert.ToString(
                        Scalar("SELECT SYSTEMID FROM Account WHERE PHONE = @p0 AND PWD = @p1", f[0], f[1]) ?? "0");
                    break;
                case "Reger":
                    Yes(response, Register(f[0], f[1]));
                    break;
                case "GetPwd":
                    object pwd = Scalar("SELECT PWD FROM Account WHERE PHONE = @p0", raw);
                    Yes(response, pwd != null && Gateway(raw, "您的短信平台登录密码是：" + pwd));
                    break;
                case "IndexDetal":
                    Data(response, "SELECT NOTICE_CONTENT, NOTICE_FLAG, NOTICE_URL FROM Notice ORDER BY ID DESC LIMIT 1");
                    break;
                case "Informaintion":
                    // [9] today's and [10] this month's submitted SMS, [11] day and [12] month limit
                    Data(response, "SELECT PHONE, SYSTEMID, USERNAME, REGTIME, BALANCE, REPORT_FLAG, RANDOM_SEND, ANDROID, " +
                        "(SELECT COUNT(*) FROM SmsSent s WHERE s.PHONE = a.PHONE) AS SENT_TOTAL, " +
                        "(SELECT COUNT(*) FROM SmsSent s WHERE s.PHONE = a.PHONE AND s.STATUS = '0' AND substr(s.SVALIDTIME, 1, 10) = @p1) AS TODAY_FLOW, " +
                        "(SELECT COUNT(*) FROM SmsSent s WHERE s.PHONE = a.PHONE AND s.STATUS = '0' AND substr(s.SVALIDTIME, 1, 7) = @p2) AS MONTH_FLOW, " +
                        "DAY_LIMIT, MONTH_LIMIT FROM Account a WHERE PHONE = @p0",
                        raw, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM"));
                    break;
                case "UserCreDit":
                    Data(response, "SELECT PHONE, SYSTEMID, USERNAME, DAY_LIMIT, MONTH_LIMIT, printf('%.2f', BALANCE) AS BALANCE FROM Account WHERE PHONE = @p0", raw);
                    break;
                case "ViewCheck":
                    Data(response, "SELECT REPORT_FLAG FROM Account WHERE PHONE = @p0", raw);
                    break;
                case "SelectNotify":
                    Yes(response, Exec("UPDATE Account SET REPORT_FLAG = @p1 WHERE PHONE = @p0", f[0], f[1]) > 0);
                    break;
                case "ChangePwd":
                    Yes(response, Exec("UPDATE Account SET PWD = @p2 WHERE PHONE = @p0 AND PWD = @p1", f[0], f[1], f[2]) > 0);
                    break;
                case "CommGroup":
                    Data(response, "SELECT ID, GROUPCODE, GROUPNAME, SORTNO, ADDTIME FROM PhraseGroup ORDER BY SORTNO, ID");
                    break;
                case "CommSen":
                    Data(response, "SELECT CONTENT, ID FROM Phrase WHERE GROUPID = @p0 ORDER BY ID", raw);
                    break;
                case "DxUser":
                    Data(response, "SELECT PHONE FROM Account WHERE PHONE = @p0 AND RANDOM_SEND = 1", raw);
                    break;
                case "RandomUser":
                    Data(response, "SELECT DESTADDR FROM RandomNumber ORDER BY random() LIMIT 5");
                    break;
                case "Sel_KeysWord":
                    Data(response, "SELECT WORD FROM Keyword WHERE instr(@p0, WORD) > 0", raw);
                    break;
                case "TYSMSUP":
                    Yes(response, SendSms(f));
                    break;
                case "SubSucCount": // day MMdd, phone, status, dest
                    Data(response, "SELECT COUNT(*) FROM SmsSent WHERE " + SentFilter, f[0], f[1], f[2], f[3]);
                    break;
                case "SubSucchistory": // ... page, size
                    Data(response, "SELECT SDESTTERMID, SMSGCONTENT, SVALIDTIME FROM SmsSent WHERE " + SentFilter +
                        " ORDER BY SVALIDTIME DESC, ID DESC LIMIT @p4 OFFSET @p5", f[0], f[1], f[2], f[3], Size(f[5]), Offset(f[4], f[5]));
                    break;
                case "SubTimCount": // date yyyy-MM-dd, phone, dest
                    Data(response, "SELECT COUNT(*) FROM SmsTiming WHERE " + TimingFilter, f[0], f[1], f[2]);
                    break;
                case "SubTiming": // ... page, size
                    Data(response, "SELECT ID AS id, SDESTTERMID, SMSGCONTENT, SVALIDTIME, SUBMITTIME FROM SmsTiming WHERE " + TimingFilter +
                        " ORDER BY SVALIDTIME, ID LIMIT @p3 OFFSET @p4", f[0], f[1], f[2], Size(f[4]), Offset(f[3], f[4]));
                    break;
                case "SubTimEdit": // time, id, content as a quoted SQL literal
                    Yes(response, Exec("UPDATE SmsTiming SET SVALIDTIME = @p0, SMSGCONTENT = @p1 WHERE ID = @p2",
                        Time(f[0]), Unquote(f[2]), int.Parse(f[1])) > 0);
                    break;
                case "SubTimDel":
                    Yes(response, DeleteIds("DELETE FROM SmsTiming WHERE PHONE = @p0 AND ID = @p1", f[0], f[1]));
                    break;
                case "TY_SCJCount":
                    Data(response, "SELECT COUNT(*) FROM Favourite WHERE PHONE = @p0", raw);
                    break;
                case "TY_SCJ": // phone, page, size
                    Data(response, "SELECT ID, CONTENT FROM Favourite WHERE PHONE = @p0 ORDER BY ID LIMIT @p1 OFFSET @p2",
                        f[0], Size(f[2]), Offset(f[1], f[2]));
                    break;
                case "TY_SCJ_del":
                    Yes(response, DeleteIds("DELETE FROM Favourite WHERE PHONE = @p0 AND ID = @p1", f[0], f[1]));
                    break;
                case "SelGroup":
                    Data(response, "SELECT GROUPID FROM NetGroup WHERE PHONE = @p0 AND GROUPID = @p1", f[0], f[1]);
                    break;
                case "UpNetGroup":
                    Yes(response, Exec("INSERT OR IGNORE INTO NetGroup (PHONE, GROUPID, GROUPNAME) VALUES (@p0, @p1, @p2)", f[0], f[1], f[2]) > 0);
                    break;
                case "UpLoadGroup":
                    Yes(response, Exec("INSERT OR REPLACE INTO NetGroup (PHONE, GROUPID, GROUPNAME) VALUES (@p0, @p1, @p2)", f[0], f[1], f[2]) > 0);
                    break;
                case "NetBookGroup":
                    Data(response, "SELECT GROUPID, GROUPNAME FROM NetGroup WHERE PHONE = @p0 ORDER BY CAST(GROUPID AS INTEGER)", raw);
                    break;
                case "NetBook": // phone, group
                    Data(response, "SELECT NAME, CONTACTPHONE, EMAIL, COMPANY, BIRTHDAY, SEX, GROUPID FROM NetBook WHERE PHONE = @p0 AND GROUPID = @p1 ORDER BY NAME",
                        f[0], f[1]);
                    break;
                case "SelOneNetBook":
                    Data(response, "SELECT CONTACTPHONE FROM NetBook WHERE PHONE = @p0 AND CONTACTPHONE = @p1", f[0], f[1]);
                    break;
                case "UpNetBook":
                case "UpdateNetBook": // phone, group, name, contact phone, email, company, birthday, sex
                    Yes(response, Exec((command == "UpNetBook" ? "INSERT" : "INSERT OR REPLACE") +
                        " INTO NetBook (PHONE, GROUPID, NAME, CONTACTPHONE, EMAIL, COMPANY, BIRTHDAY, SEX) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                        f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7]) > 0);
                    break;
                case "AndroCheckLogin":
                    Yes(response, Scalar("SELECT PHONE FROM Account WHERE PHONE = @p0 AND ANDROID = 1", raw) != null);
                    break;
                case "AndroCountUser":
                    Data(response, "SELECT COUNT(*) FROM AndroContact WHERE CONTACTSSIMID = @p0", raw);
                    break;
                case "AndroAllUser": // owner phone, page, size; newest first
                    Data(response, "SELECT CONTACTID, CONTACTSSIMID, CONTACTNAME, CONTACTPHONE, CONTACTEMAIL FROM AndroContact WHERE CONTACTSSIMID = @p0 ORDER BY CONTACTID DESC LIMIT @p1 OFFSET @p2",
                        f[0], Size(f[2]), Offset(f[1], f[2]));
                    break;
                case "AndroNewUser": // owner phone, name, phone, email
                    Yes(response, Exec("INSERT INTO AndroContact (CONTACTSSIMID, CONTACTNAME, CONTACTPHONE, CONTACTEMAIL) VALUES (@p0, @p1, @p2, @p3)",
                        f[0], f[1], f[2], f[3]) > 0);
                    break;
                case "AndroEditUser": // id, owner phone, name, phone, email
                    Yes(response, Exec("UPDATE AndroContact SET CONTACTNAME = @p2, CONTACTPHONE = @p3, CONTACTEMAIL = @p4 WHERE CONTACTID = @p0 AND CONTACTSSIMID = @p1",
                        int.Parse(f[0]), f[1], f[2], f[3], f[4]) > 0);
                    break;
                default:
                    throw new InvalidOperationException("未知命令: " + command);
            }
        }

        const string SentFilter = "PHONE = @p1 AND STATUS = @p2 AND substr(SVALIDTIME, 6, 2) || substr(SVALIDTIME, 9, 2) = @p0 AND instr(SDESTTERMID, @p3) > 0";
        const string TimingFilter = "PHONE = @p1 AND substr(SVALIDTIME, 1, 10) = @p0 AND instr(SDESTTERMID, @p2) > 0";

        void Data(TCPMessage response, string sql, params object[] args)
        {
            response.BodyDataSet = Query(sql, args);
        }

        static void Yes(TCPMessage response, bool yes)
        {
            response.Header.ResponseResult = yes ? "1" : "2";
        }

        /// <summary>"ZC" registers the number and sends its password by SMS; "ZD" (one-click Weibo registration) needs an account</summary>
        bool Register(string kind, string phone)
        {
            string password = new Random().Next(100000, 1000000).ToString();
            bool known = Scalar("SELECT PHONE FROM Account WHERE PHONE = @p0", phone) != null;
            if (kind == "ZD")
            {
                return known && Gateway(phone, "新浪微博一键注册成功，微博帐号为本手机号，密码：" + password);
            }
            if (known || !Gateway(phone, "注册成功，您的短信平台登录密码是：" + password))
            {
                return false;
            }
            Exec("INSERT INTO Account (PHONE, PWD, REGTIME) VALUES (@p0, @p1, @p2)", phone, password, Now());
            return true;
        }

        /// <summary>
        /// "P"+password/phone/numbers/content sends now; password/phone/numbers/content/time schedules.
        /// numbers: "n1,n2," or a single number.
        /// </summary>
        bool SendSms(string[] f)
        {
            if (f.Length != 4 && f.Length != 5)
            {
                throw new FormatException("短信请求格式错误");
            }
            string password = f.Length == 4 ? f[0].Substring(1) : f[0];
            if (Scalar("SELECT PHONE FROM Account WHERE PHONE = @p0 AND PWD = @p1", f[1], password) == null)
            {
                return false;
            }
            string time = f.Length == 5 ? Time(f[4]) : null;
            foreach (string to in f[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (time == null)
                {
                    Record(f[1], to.Trim(), f[3], Now());
                }
                else
                {
                    Exec("INSERT INTO SmsTiming (PHONE, SDESTTERMID, SMSGCONTENT, SVALIDTIME, SUBMITTIME) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        f[1], to.Trim(), f[3], time, Now());
                }
            }
            return true;
        }

        bool DeleteIds(string sql, string phone, string ids)
        {
            int deleted = 0;
            foreach (string id in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                deleted += Exec(sql, phone, int.Parse(id));
            }
            return deleted > 0;
        }

        static string Time(string text)
        {
            return DateTime.ParseExact(text.Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss");
        }

        static string Unquote(string literal)
        {
            literal = literal.Trim();
            if (literal.Length >= 2 && literal.StartsWith("'") && literal.EndsWith("'"))
            {
                literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
            }
            return literal;
        }

        static int Size(string size)
        {
            return Math.Max(int.Parse(size), 1);
        }

        static int Offset(string page, string size)
        {
            return Math.Max(int.Parse(page) - 1, 0) * Size(size);
        }
    }
}
