/*
 * Holds application-wide settings in one instance, created at type initialization and exposed
 * through Instance. Its constructor sets the phone-number length limits and the message length,
 * then starts a background thread. That thread advances ServerTime one second per second and
 * re-reads it from Communication.ServerTime after more than 30 minutes. The static IsMobilePhone
 * check reads its limits from Instance, so its first call also builds the instance and starts the
 * thread.
 */
using System;
using System.Threading;
using Lanbefen.SMSProtal.Communication;

namespace TELNERIO
{
    public class SystemParams
    {
        #region IsMobilePhone 验证是否为移动手机号
        /// <summary>
        /// IsDigitStr验证但某个数字类型String是否有效
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static bool IsDigitStr(string Str)
        {
            // Accepts any string Convert.ToInt64 can parse, which allows surrounding white space
            // and a leading sign; empty text and values outside the long range throw, giving
            // false.
            try
            {
                Convert.ToInt64(Str);                
                return true;
            }catch{return false;}

        }
        /// <summary>
        /// 验证是否为正确的移动电话号
        /// </summary>
        /// <param name="MobilePhone"></param>
        /// <returns></returns>
        public static bool IsMobilePhone(string MobilePhone)

        {
            // Trim runs before any check, so a null number throws here instead of returning false.
            MobilePhone = MobilePhone.Trim();
            // Passing IsDigitStr also ensures the string is non-empty, which the Substring calls
            // below need.
            if (!IsDigitStr(MobilePhone))
            {
                return false;
            }
            // A leading 0 marks a fixed-line number, which is judged on length alone: with the
            // values from LoadSystemParams it must have 10 to 12 characters.
            if (MobilePhone.Substring(0, 1).CompareTo("0") == 0)
            {
                if (MobilePhone.Length > Instance.SmartNoMaxLen || MobilePhone.Length < Instance.SmartNominLen)
                {
                    return false;
                }
                return true;
            }
            // A number that is two characters longer than a mobile number and starts with 86 loses
            // that prefix; for example, 8612345678901 becomes 12345678901, which then passes the
            // check below.
            if (MobilePhone.Length == Instance.MobilePhoneLen+2 && MobilePhone.Substring(0, 2) == "86")
            {
                MobilePhone = MobilePhone.Substring(2, MobilePhone.Length - 2);
            }
            // A mobile number must have exactly MobilePhoneLen characters and start with 1; a
            // signed value such as -1234567890 passes IsDigitStr but fails here.
            if (MobilePhone.Length != Instance.MobilePhoneLen || MobilePhone.Substring(0, 1) != "1")
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 成员变量
        private string mainPhone;
        private string passWord;
        private bool pointInfo;
        private int systemID;
        private int mobilePhoneLen;
        private int smartNoMaxLen;
        private int smartNominLen;
        private bool startRun;
        /// <summary>
        /// MinValue makes the first loop pass see a gap far above 30 minutes, so the thread fetches
        /// the server time at once.
        /// </summary>
        private DateTime oldtime = DateTime.MinValue;
        private bool hiddenMain=true;
        private bool netId = true;
        /// <summary>
        /// Holds the local time until the first fetch; after that the background thread keeps
        /// advancing it.
        /// </summary>
        private DateTime serverTime = DateTime.Now;
        private bool netShow = true;
        private string ty_Point;
        private string ty_ip;
        private int msgMaxLen;
        private bool checkPoint;
        /// <summary>
        /// Started in the constructor, this thread loops forever, and nothing in this class stops
        /// it.
        /// </summary>
        private Thread tServerTime;
        #endregion
        #region 外部访问属性
        #region PointInfo 是否提示客户发送成功信息
        /// <summary>
        /// PointInfo 是否提示客户发送成功信息
        /// </summary>
        public bool PointInfo
        {
            get { return pointInfo; }
            set { pointInfo = value; }
        } 
        #endregion
        #region PassWord 程序密码
        /// <summary>
        /// PassWord 程序密码
        /// </summary>
        public string PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        } 
        #endregion
        #region MainPhone 管理手机号码
        /// <summary>
        /// MainPhone 管理手机号码
        /// </summary>
        public string MainPhone
        {
            get { return mainPhone; }
            set { mainPhone = value; }
        } 
        #endregion
        #region SystemID 系统网关编号
        /// <summary>
        /// SystemID 系统网关编号
        /// </summary>
        public int SystemID
        {
            get { return systemID; }
            set { systemID = value; }
        } 
        #endregion
        #region MobilePhoneLen 移动手机号码长度
        /// <summary>
        /// MobilePhoneLen 移动手机号码长度
        /// </summary>
        public int MobilePhoneLen
        {
            get { return mobilePhoneLen; }
            set { mobilePhoneLen = value; }
        } 
        #endregion
        #region SmartNoMaxLen 固定电话号码最大长度
        /// <summary>
        /// SmartNoMaxLen 固定电话号码最大长度
        /// </summary>
        public int SmartNoMaxLen
        {
            get { return smartNoMaxLen; }
            set { smartNoMaxLen = value; }
        }
        #endregion
        #region SmartNominLen 固定电话号码最小长度
        /// <summary>
        /// SmartNominLen 固定电话号码最小长度
        /// </summary>
        public int SmartNominLen
        {
            get { return smartNominLen; }
            set { smartNominLen = value; }
        } 
        #endregion
        #region HiddenMain 是否最小化
        /// <summary>
        /// HiddenMain 是否最小化
        /// </summary>
        public bool HiddenMain
        {
            get { return hiddenMain; }
            set { hiddenMain = value; }
        } 
        #endregion
        #region StartRun 是否开机启动
        /// <summary>
        /// StartRun 是否开机启动
        /// </summary>
        public bool StartRun
        {
            get { return startRun; }
            set { startRun = value; }
        } 
        #endregion
        #region NetId 是否开启断网识别码功能
        /// <summary>
        /// NetId 是否开启断网识别码功能
        /// </summary>
        public bool NetId
        {
            get { return netId; }
            set { netId = value; }
        }
        #endregion
        #region ServerTime 服务器时间值
        /// <summary>
        /// ServerTime 服务器时间值
        /// </summary>
        public DateTime ServerTime
        {
            get { return serverTime; }
            set { serverTime = value; }
        } 
        #endregion
        #region NetShow 是否显示时间和限制信息
        /// <summary>
        /// NetShow 是否显示时间和限制信息
        /// </summary>
        public bool NetShow
        {
            get { return netShow; }
            set { netShow = value; }
        } 
        #endregion
        #region Ty_Point 指定端口
        /// <summary>
        /// Ty_Point 指定端口
        /// </summary>
        public string Ty_Point
        {
            get { return ty_Point; }
            set { ty_Point = value; }
        } 
        #endregion
        #region Ty_ip IP地址
        /// <summary>
        /// Ty_ip IP地址
        /// </summary>
        public string Ty_ip
        {
            get { return ty_ip; }
            set { ty_ip = value; }
        } 
        #endregion
        #region MsgMaxLen 短信字节数
        /// <summary>
        /// MsgMaxLen 短信字节数
        /// </summary>
        public int MsgMaxLen
        {
            get { return msgMaxLen; }
            set { msgMaxLen = value; }
        } 
        #endregion
        #region SendMode  发送模式
        /// <summary>
        /// SendMode  发送模式
        /// </summary>
        public int SendMode
        {
            get { return this.GetSendMode(); }
            set { this.SetSendMode(value); }
        } 
        #endregion
        #region CheckPoint 是否开启定点
        /// <summary>
        /// CheckPoint 是否开启定点
        /// </summary>
        public bool CheckPoint
        {
            get { return checkPoint; }
            set { checkPoint = value; }
        } 
        #endregion
        #endregion
        #region 其他


        #region SetSendMode 设置发送模式
        /// <summary>
        /// SetSendMode 设置发送模式
        /// </summary>
        /// <param name="value">发送模式：0单条发送；1群发</param>
        private void SetSendMode(int value)
        {
        }
        #endregion
        #region GetSendMode 获取发送模式
        /// <summary>
        /// GetSendMode 获取发送模式
        /// </summary>
        /// <returns>发送模式：0单条发送；1群发</returns>
        private int GetSendMode()
        {
            return 1;
        }
        #endregion
        #region 实例
        #region 构造方法 SystemParams()
        /// <summary>
        /// 构造方法 SystemParams()
        /// </summary>
        private SystemParams()
        {
            // Parameters are loaded before the thread starts, so the limits are already set when
            // Instance is first returned.
            LoadSystemParams();
            tServerTime = new Thread( delegate()
            {
                while (true)
                {
                    // Re-syncs once the running clock is more than 30 minutes past the last fetch.
                    // After a fetch at time T, 1801 one-second steps reach T+1801 s and trigger
                    // the next fetch.
                    if (serverTime.Subtract(oldtime).TotalMinutes > 30)
                    {
                        // Communication.ServerTime catches a failed call and returns the local time,
                        // so nothing is thrown on this thread.
                        ServerTime = Communication.ServerTime();
                        // The fetched time becomes the baseline for the next 30-minute window.
                        oldtime = ServerTime;
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // Between fetches the clock moves forward exactly one second per pass, so
                        // any extra delay in Sleep builds up until the next fetch.
                        ServerTime = ServerTime.AddSeconds(1);
                        Thread.Sleep(1000);
                    }
                }
            });
            // As a background thread it does not keep the process alive when the application
            // exits.
            tServerTime.IsBackground = true;
            tServerTime.Start();
        }
        #endregion
        #region LoadSystemParams 加载 程序参数 SystemParams
        /// <summary>
        /// LoadSystemParams 加载 程序参数 SystemParams
        /// </summary>
        private void LoadSystemParams()
        {
            // These values are fixed here: fixed-line numbers of 10 to 12 characters, mobile
            // numbers of 11 characters and a message length of 70.
            smartNominLen = 10;
            mobilePhoneLen = 11;
            smartNoMaxLen = 12;
            msgMaxLen = 70;
        } 
        #endregion

        #region 获取当前的单例
        /// <summary>
        /// 获取当前的单例
        /// </summary>
        public static SystemParams Instance
        {
            get
            {
                // Every caller gets the same object, and building it runs the constructor once,
                // thread start included.
                return SystemParams.instance;
            }
        }
        #endregion

        #region 静态构造方法保证了初始化的线程安全
        /// <summary>
        /// 静态构造方法保证了初始化的线程安全
        /// </summary>
        private static readonly SystemParams instance = new SystemParams();
        #endregion
        #endregion



        #endregion
    }
}
