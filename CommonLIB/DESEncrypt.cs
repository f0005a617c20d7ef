using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CommonLIB
{
    /// <summary>
    /// DES 加密与解密，密文为 Base64 文本
    /// </summary>
    public static class DESEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("SmsAssis");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("FendaFen");

        public static string EncryptString(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                byte[] result = des.CreateEncryptor(Key, IV).TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// 解密；不是本类加密的文本时返回空串
        /// </summary>
        public static string DecryptString(string text)
        {
            try
            {
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    byte[] data = Convert.FromBase64String(text ?? "");
                    byte[] result = des.CreateDecryptor(Key, IV).TransformFinalBlock(data, 0, data.Length);
                    return Encoding.UTF8.GetString(result);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
