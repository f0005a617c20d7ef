using System;

namespace Lanbefen.SMSProtal.Communication
{
    /// <summary>
    /// 服务器以 "ERROR" 应答时抛出的异常，消息为服务器给出的错误文本
    /// </summary>
    [Serializable]
    public class SGUserException : Exception
    {
        public SGUserException(string message) : base(message) { }
    }
}
