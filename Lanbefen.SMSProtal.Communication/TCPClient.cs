/*
 * Request/response client that opens a new TCP connection for each call to a server whose IP, port
 * and client ID come from TELNERIO.SystemParams when the object is built. Each public operation
 * fills a TCPMessage header with a command name and, for most, puts the caller's string in
 * ResponseMsg. RequestTCPMessage stamps the fixed system ID on the header, sends the message
 * through TCPCommon, reads one reply and closes the connection. A reply whose CommandType is
 * "ERROR" is turned into an SGUserException carrying the reply's ResponseMsg. GetSQLData returns
 * the reply's BodyDataSet and ExecuteSQL turns ResponseResult into a bool, and most public methods
 * only choose a command name for one of these two helpers.
 */
using System;
using CommonLIB;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace Lanbefen.SMSProtal.Communication
{
    /// <summary>
    /// Holds no connection between calls, so each method is a full connect, send, read and close
    /// cycle, and several calls run one after another.
    /// </summary>
    public class TCPClient
    {
        /// <summary>
        /// Can only be read from outside, and is set only by LoadParams. It is sent alone as
        /// ClientID by ServerTime, and LoginOK and LogoutOK join it with an equipment number.
        /// </summary>
        string clientID;
        /// <summary>
        /// Read again on every request, so a change made through ServerIP or ServerPort applies to
        /// the next call without rebuilding the object.
        /// </summary>
        string serverIP;
        int serverPort;
        /// <summary>
        /// Fixed value written into every outgoing header by RequestTCPMessage, replacing whatever
        /// the caller set. It is separate from clientID, which comes from SystemParams.SystemID
        /// despite the similar name.
        /// </summary>
        readonly string SystemID = "FENDAFEN";
        /// <summary>
        /// One instance serves all requests of this client; message framing on the stream is left
        /// to its SendTCPMessage and ReadTCPMessage.
        /// </summary>
        TCPCommon tcpCommon = new TCPCommon();

        /// <summary>
        /// 构造函数
        /// </summary>
        public TCPClient()
        {
            // Runs inside the constructor, so SystemParams must be ready before a TCPClient is
            // created, and any exception from reading it comes out of the constructor.
            LoadParams();
        }

        /// <summary>
        /// 客户端ID
        /// </summary>
        public string ClientID
        {
            get { return clientID; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string ServerIP
        {
            get { return serverIP; }
            set
            {
                // No check is made here. The value must be a literal address that IPAddress.Parse
                // accepts, because a host name only fails later, with a FormatException, when a
                // request is made.
                serverIP = value;
            }

        }

        /// <summary>
        /// 端口
        /// </summary>
        public int ServerPort
        {
            get { return serverPort; }
            set
            {
                // Not range-checked here either; a port TcpClient.Connect rejects surfaces as an
                // exception on the next request.
                serverPort = value;
            }
        }

        void LoadParams()
        {
            serverIP = TELNERIO.SystemParams.Instance.Ty_ip.ToString();
            // Ty_Point is converted with CommonFunctions.ToInt, so the port number is whatever
            // that helper yields for the configured value.
            serverPort = CommonFunctions.ToInt(TELNERIO.SystemParams.Instance.Ty_Point);
            clientID = TELNERIO.SystemParams.Instance.SystemID.ToString();
        }

        /// <summary>
        /// Sends one message and reads one reply over a connection opened just for them. The caller
        /// keeps ownership of both message objects and disposes their bodies. It changes msg by
        /// setting Header.SystemID. It either returns a fully read reply or lets the exception
        /// through after closing the stream and socket.
        /// </summary>
        TCPMessage RequestTCPMessage(TCPMessage msg)
        {

            TcpClient client = null;
            NetworkStream networkStream = null;

            // There is no catch, so connect, send and read failures reach the public method, and
            // from there the caller, after the finally block has run.
            try
            {
                // No timeouts are set here, so connecting and reading behave as the TcpClient and
                // NetworkStream defaults do.
                client = new TcpClient();
                //连接服务器
                client.Connect(IPAddress.Parse(serverIP), serverPort);
                //获取网络通道
                networkStream = client.GetStream();
                //给消息头添加系统ID
                msg.Header.SystemID = SystemID;
                //发送请求
                tcpCommon.SendTCPMessage(msg, networkStream);
                //获取返回
                TCPMessage result = new TCPMessage();
                // ReadTCPMessage fills the object passed to it, so result is a fresh empty message
                // until that call finishes.
                tcpCommon.ReadTCPMessage(result, networkStream);
                return result;

            }
            finally
            {
                // networkStream is still null when Connect or GetStream threw, and client is null
                // only if the constructor itself failed. These checks keep the cleanup from
                // throwing over the original exception.
                if (networkStream != null)
                {
                    networkStream.Close();
                }
                if (client != null)
                {
                    // Closes the underlying socket first, then the TcpClient that wraps it.
                    client.Client.Close();
                    client.Close();
                }
            }
        }

        /// <summary>
        /// 退出系统
        /// </summary>
        public void LogoutOK(int iEqID, string sEmpCode)
        {
            // Tells the server that a user is leaving, with no body and the user code as LoginID.
            // Success means only that the reply was not "ERROR", and nothing else in the reply is
            // read.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = "LogoutOK";
                msg.Header.HaveBody = false;
                msg.Header.LoginID = sEmpCode;
                msg.Header.NeedLogin = false;
                // Joins the configured client ID and the equipment number with '|'. For example,
                // clientID "A1" and iEqID 3 give "A1|3".
                msg.Header.ClientID = clientID + "|" + iEqID.ToString();//标识机器编号
                TCPMessage result = RequestTCPMessage(msg);
                // RequestTCPMessage either returns the object it created or throws, so result is
                // not null here. The inner finally still releases its body when the ERROR check
                // throws.
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        // The server's ResponseMsg text becomes the exception message, so callers
                        // see the server-side reason.
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                // Runs even when RequestTCPMessage threw, so the request body is released on
                // network failures too.
                msg.DisposeBody();
            }
        }

        /// <summary>
        /// 登陆系统
        /// </summary>
        public void LoginOK(int iEqID, string sEmpCode)
        {
            // Same steps as LogoutOK with the command name "LoginOK", including the
            // "clientID|iEqID" form of ClientID.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = "LoginOK";
                msg.Header.HaveBody = false;
                msg.Header.LoginID = sEmpCode;
                msg.Header.NeedLogin = false;
                msg.Header.ClientID = clientID + "|" + iEqID.ToString();//标识机器编号
                TCPMessage result = RequestTCPMessage(msg);
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                msg.DisposeBody();
            }
        }

        /// <summary>
        /// 获取SQL数据
        /// </summary>
        /// <param name="Order"></param>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet GetSQLData(string Order, string ASQL)
        {
            // Generic query helper: Order becomes the header's CommandType, and ASQL is carried in
            // the header's ResponseMsg field rather than in a body, so HaveBody stays false. No
            // ClientID is set here.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = Order;
                msg.Header.HaveBody = false;
                msg.Header.LoginID = "";
                msg.Header.NeedLogin = false;
                msg.Header.ResponseMsg = ASQL;
                TCPMessage result = RequestTCPMessage(msg);
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                    // The return value is evaluated before the finally block calls DisposeBody on
                    // result.
                    return result.BodyDataSet;
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                msg.DisposeBody();
            }
        }


        /// <summary>
        /// 调用SQL语句,返回是否成功,不成功有错误编号
        /// </summary>
        /// <param name="Order"></param>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool ExecuteSQL(string Order, string ASQL)
        {
            // Generic command helper built like GetSQLData, but it reads only ResponseResult from
            // the reply and ignores any body.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = Order;
                msg.Header.HaveBody = false;
                msg.Header.LoginID = "";
                msg.Header.NeedLogin = false;
                msg.Header.ResponseMsg = ASQL;
                TCPMessage result = RequestTCPMessage(msg);
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                    // Only the exact string "2" gives false. Any other value, such as "0", "1", an
                    // empty string or null, gives true, and an "ERROR" reply throws before this
                    // test.
                    if (result.Header.ResponseResult == "2")
                    {
                        return false;//被锁的资源
                    }
                    else
                    {
                        return true;
                    }
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                msg.DisposeBody();
            }
        }

        /// <summary>
        /// 请求登录系统
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public int Login(string ASQL)
        {
            // Login request. The ASQL text goes in ResponseMsg, and the result is the reply's
            // ResponseResult converted with CommonFunctions.ToInt, whose meaning is defined by the
            // server.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = "Login";
                msg.Header.HaveBody = false;
                msg.Header.LoginID = "";
                msg.Header.NeedLogin = false;
                msg.Header.ResponseMsg = ASQL;
                TCPMessage result = RequestTCPMessage(msg);
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                    // Read before the finally block disposes the reply body, though this value
                    // lives in the header.
                    return CommonFunctions.ToInt(result.Header.ResponseResult);
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                msg.DisposeBody();
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool SendSMS(string ASQL)
        {
            // Uses the ExecuteSQL rules, so the SMS call reports false only for ResponseResult
            // "2", and an "ERROR" reply raises SGUserException.
            return ExecuteSQL("TYSMSUP", ASQL);
        }


        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool Reger(string ASQL)
        {
            return ExecuteSQL("Reger", ASQL);
        }

        /// <summary>
        /// 更改密码
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool ChangePwd(string ASQL)
        {
            return ExecuteSQL("ChangePwd", ASQL);
        }

        /// <summary>
        /// 信任查询 
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet UserCreDit(string ASQL)
        {
            return GetSQLData("UserCreDit", ASQL);
        }

        /// <summary>
        /// 用户信息
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet UserInformaintion(string ASQL)
        {
            // The command sent is "Informaintion", not the method name, so the server has to know
            // that name.
            return GetSQLData("Informaintion", ASQL);
        }

        /// <summary>
        /// 重登一次系统
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool SelectNotify(string ASQL)
        {
            return ExecuteSQL("SelectNotify", ASQL);
        }

        /// <summary>
        /// 通讯簿
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet CommSen(string ASQL)
        {
            return GetSQLData("CommSen", ASQL);
        }

        /// <summary>
        /// 通讯簿分组查询
        /// </summary>
        /// <returns></returns>
        public DataSet CommGroup()
        {
            // Sends an empty string as ResponseMsg, because this command takes no argument from
            // the caller.
            return GetSQLData("CommGroup", "");
        }

        /// <summary>
        /// 查询联系人
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet NoteFy(string ASQL)
        {
            return GetSQLData("NoteFy", ASQL);
        }

        /// <summary>
        /// 查询联系人总数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet NoteFyCount(string ASQL)
        {
            return GetSQLData("NoteFyCount", ASQL);
        }

        /// <summary>
        /// 查询分组是否已经存在
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool SelGroup(string ASQL)
        {
            // GetSQLData throws on an "ERROR" reply, so the checks below run only for a normal
            // reply.
            DataSet DsGroup = GetSQLData("SelGroup", ASQL);
            // The result is inverted: false when the first table has at least one row, meaning the
            // group exists, and true otherwise. For example, a null DataSet, zero tables, or a
            // first table with 0 rows all give true.
            if ((DsGroup != null) && (DsGroup.Tables.Count > 0) && (DsGroup.Tables[0].Rows.Count > 0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 查询通讯簿有那些分组
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet NetBookGroup(string ASQL)
        {
            return GetSQLData("NetBookGroup", ASQL);
        }

        /// <summary>
        /// 查询通讯簿组内人员
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet NetBook(string ASQL)
        {
            return GetSQLData("NetBook", ASQL);
        }

        /// <summary>
        /// 删除分租
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool DelLoadGroup(string ASQL)
        {
            return ExecuteSQL("DelLoadGroup", ASQL);
        }

        /// <summary>
        /// 上传通讯簿分组
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool UpLoadGroup(string ASQL)
        {
            return ExecuteSQL("UpLoadGroup", ASQL);
        }

        /// <summary>
        /// 上传通讯簿
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool UpLoadNetBook(string ASQL)
        {
            return ExecuteSQL("UpLoadNetBook", ASQL);
        }

        /// <summary>
        /// 从通讯簿内删除
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool DelLoadNetBook(string ASQL)
        {
            return ExecuteSQL("DelLoadNetBook", ASQL);
        }

        /// <summary>
        /// 找回密码
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool GetPwd(string ASQL)
        {
            return ExecuteSQL("GetPwd", ASQL);
        }

        /// <summary>
        /// 多端口绑定验证
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool DxUser(string ASQL)
        {
            DataSet SetAppUser = GetSQLData("DxUser", ASQL);
            // Reads the same shape of result as SelGroup but the other way round: true only when
            // the first table has at least one row, and false for null, no tables or an empty
            // first table.
            if ((SetAppUser == null) || (SetAppUser.Tables.Count == 0) || (SetAppUser.Tables[0].Rows.Count == 0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 随机生成密码
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet RandomUser(string ASQL)
        {
            return GetSQLData("RandomUser", ASQL);
        }

        /// <summary>
        /// 手机更新通讯簿删除
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool TY_SCJ_del(string ASQL)
        {
            // Sends the command "TY_SCJ_del" through ExecuteSQL, so success is any non-error reply
            // whose ResponseResult is not "2".
            return ExecuteSQL("TY_SCJ_del", ASQL);
        }

        /// <summary>
        /// 手机更新使用
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet TY_SCJ(string ASQL)
        {
            // TY_SCJ and TY_SCJCount use two separate commands, so a list and its count come from
            // two round trips and two connections.
            return GetSQLData("TY_SCJ", ASQL);
        }

        /// <summary>
        /// 查询通讯簿数量
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet TY_SCJCount(string ASQL)
        {
            return GetSQLData("TY_SCJCount", ASQL);
        }

        /// <summary>
        /// 查询短信剩余条数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet Sel_Sms_Count(string ASQL)
        {
            // The remaining count comes back as a DataSet, and reading the number out of its
            // tables is left to the caller.
            return GetSQLData("Sel_Sms_Count", ASQL);
        }

        /// <summary>
        /// 查询关键词
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet Sel_KeysWord(string ASQL)
        {
            return GetSQLData("Sel_KeysWord", ASQL);
        }

        /// <summary>
        /// 查询某人的通信簿通信信息
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SelOneNetBook(string ASQL)
        {
            return GetSQLData("SelOneNetBook", ASQL);
        }

        /// <summary>
        /// 修改通讯簿
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool UpdateNetBook(string ASQL)
        {
            return ExecuteSQL("UpdateNetBook", ASQL);
        }

        /// <summary>
        /// 新建联系人
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool UpNetBook(string ASQL)
        {
            return ExecuteSQL("UpNetBook", ASQL);
        }

        /// <summary>
        /// 新建分组
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool UpNetGroup(string ASQL)
        {
            // Creating a group and checking whether it exists (SelGroup) are separate requests, so
            // two clients could both pass the check before either creates the group.
            return ExecuteSQL("UpNetGroup", ASQL);
        }

        /// <summary>
        /// 短信查询
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet ViewCheck(string ASQL)
        {
            return GetSQLData("ViewCheck", ASQL);
        }

        /// <summary>
        /// 总数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SubSucCount(string ASQL)
        {
            return GetSQLData("SubSucCount", ASQL);
        }

        /// <summary>
        /// 子任务历史记录
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SubSucchistory(string ASQL)
        {
            return GetSQLData("SubSucchistory", ASQL);
        }

        /// <summary>
        /// 定时任务总数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SubTimCount(string ASQL)
        {
            return GetSQLData("SubTimCount", ASQL);
        }

        /// <summary>
        /// 定时任务
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SubTiming(string ASQL)
        {
            return GetSQLData("SubTiming", ASQL);
        }

        /// <summary>
        /// 定时任务编辑
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool SubTimEdit(string ASQL)
        {
            // Editing and deleting scheduled tasks both go through ExecuteSQL, and the server
            // decides what the ASQL text selects.
            return ExecuteSQL("SubTimEdit", ASQL);
        }

        /// <summary>
        /// 定时任务删除
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool SubTimDel(string ASQL)
        {
            return ExecuteSQL("SubTimDel", ASQL);
        }

        /// <summary>
        /// 短信预发
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet IndexDetal(string ASQL)
        {
            // Returns the raw DataSet for the "IndexDetal" command without checking whether it has
            // tables or rows.
            return GetSQLData("IndexDetal", ASQL);
        }

        /// <summary>
        /// 查询单个号码信息安卓
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SphoneUser(string ASQL)
        {
            // From here the command names carry an "Andro" prefix and differ from the method
            // names, so SphoneUser sends "AndroAllUser" and SelSphoneCount sends "AndroCountUser".
            return GetSQLData("AndroAllUser", ASQL);
        }

        /// <summary>
        /// 查询安卓号码总数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SelSphoneCount(string ASQL)
        {
            return GetSQLData("AndroCountUser", ASQL);
        }

        /// <summary>
        /// 新建安卓号码信息
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool NewSphoneUser(string ASQL)
        {
            // NewSphoneUser, EditSphone and DelSphone send "AndroNewUser", "AndroEditUser" and
            // "AndroDelUser", and each returns false only when ResponseResult is "2".
            return ExecuteSQL("AndroNewUser", ASQL);
        }

        /// <summary>
        /// 更新号码信息
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool EditSphone(string ASQL)
        {
            return ExecuteSQL("AndroEditUser", ASQL);
        }

        /// <summary>
        /// 删除号码信息
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool DelSphone(string ASQL)
        {
            return ExecuteSQL("AndroDelUser", ASQL);
        }

        /// <summary>
        /// 查询单个短信内容
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SelSms(string ASQL)
        {
            return GetSQLData("AndroSelSmsAll", ASQL);
        }

        /// <summary>
        /// 查询单个号码总数
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet SelSmsAllCount(string ASQL)
        {
            return GetSQLData("AndroSelSmsCount", ASQL);
        }

        /// <summary>
        /// 删除单个短信内容
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool DelSms(string ASQL)
        {
            // The command sent is "AndroSelDelSms", which differs from both the method name and
            // the SelSms command "AndroSelSmsAll".
            return ExecuteSQL("AndroSelDelSms", ASQL);
        }

        /// <summary>
        /// 查询专属产品关键词
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet ProExper(string ASQL)
        {
            // ProExper and ProExpSms both return DataSets, even though the second one is named as
            // a send.
            return GetSQLData("AndroExPro", ASQL);
        }

        /// <summary>
        /// 专属产品发送
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet ProExpSms(string ASQL)
        {
            return GetSQLData("AndroExSms", ASQL);
        }

        /// <summary>
        /// 安卓验证登陆
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public bool CheckApUser(string ASQL)
        {
            // Because this goes through ExecuteSQL, the login check yields false only for
            // ResponseResult "2". Any other non-error reply counts as a successful check.
            return ExecuteSQL("AndroCheckLogin", ASQL);
        }

        /// <summary>
        ///  玩趣助手 短信销量
        /// </summary>
        /// <param name="ASQL"></param>
        /// <returns></returns>
        public DataSet ProSms(string ASQL)
        {
            // Sends "AndroSellPro" and returns whatever DataSet the reply holds, or null if it
            // holds none.
            return GetSQLData("AndroSellPro", ASQL);
        }


        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime ServerTime()
        {
            // Asks the server for its clock. Unlike GetSQLData, it sets ClientID to the bare
            // configured client ID without an equipment number, and it reads the answer from the
            // reply body instead of the header.
            TCPMessage msg = new TCPMessage();
            try
            {
                msg.Header.CommandType = "GetServerTime";
                msg.Header.HaveBody = false;
                msg.Header.LoginID = "";
                msg.Header.NeedLogin = false;
                msg.Header.ClientID = clientID;
                TCPMessage result = RequestTCPMessage(msg);
                try
                {
                    if (result.Header.CommandType == "ERROR")
                    {
                        throw new SGUserException(result.Header.ResponseMsg);
                    }
                    // BodyString is converted with CommonFunctions.ToDateTime before the finally
                    // block disposes the reply body, so the text is still available when it is
                    // parsed.
                    return CommonFunctions.ToDateTime(result.BodyString);
                }
                finally
                {
                    if (result != null)
                    {
                        result.DisposeBody();
                    }
                }
            }
            finally
            {
                msg.DisposeBody();
            }
        }
    }

}
