using System;
using System.Data;

namespace Lanbefen.SMSProtal.Communication
{
    /// <summary>
    /// 消息头：命令、登录信息与应答结果（XmlSerializer 序列化）
    /// </summary>
    [Serializable]
    public class TCPHeader
    {
        public string CommandType { get; set; }
        public bool HaveBody { get; set; }
        public string LoginID { get; set; }
        public bool NeedLogin { get; set; }
        public string ClientID { get; set; }
        public string SystemID { get; set; }
        /// <summary>请求时为请求数据，应答时为应答信息（错误时为错误文本）</summary>
        public string ResponseMsg { get; set; }
        public string ResponseResult { get; set; }
    }

    /// <summary>
    /// 一条 TCP 消息：消息头和可选的消息体（DataSet 或字符串）
    /// </summary>
    public class TCPMessage
    {
        private TCPHeader header = new TCPHeader();

        public TCPHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        public DataSet BodyDataSet { get; set; }

        public string BodyString { get; set; }

        /// <summary>
        /// 放开消息体；已交给调用者的 DataSet 不被清空
        /// </summary>
        public void DisposeBody()
        {
            BodyDataSet = null;
            BodyString = null;
        }
    }
}
