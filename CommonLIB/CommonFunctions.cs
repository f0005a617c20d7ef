using System;
using System.IO;

namespace CommonLIB
{
    /// <summary>
    /// 公共函数：程序目录下的文件路径、不抛异常的类型转换、SQL字符串引用与日志
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// 程序目录下的文件（开头的 \ 或 / 被去掉）
        /// </summary>
        public static string CurrentPath(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (name ?? "").TrimStart('\\', '/'));
        }

        /// <summary>
        /// 程序目录下文件的绝对路径
        /// </summary>
        public static string GetAbsFileName(string name)
        {
            return CurrentPath(name);
        }

        public static int ToInt(object value)
        {
            return (int)Math.Round(ToDouble(value));
        }

        public static double ToDouble(object value)
        {
            double result;
            if (value == null || value == DBNull.Value) return 0;
            if (value is IConvertible && !(value is string) && !(value is DateTime))
            {
                try { return Convert.ToDouble(value); } catch { return 0; }
            }
            return double.TryParse(value.ToString().Trim(), out result) ? result : 0;
        }

        public static bool ToBoolean(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            string text = value.ToString().Trim();
            bool result;
            if (bool.TryParse(text, out result)) return result;
            return ToDouble(text) != 0;
        }

        public static DateTime ToDateTime(object value)
        {
            DateTime result;
            if (value is DateTime) return (DateTime)value;
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            return DateTime.TryParse(value.ToString().Trim(), out result) ? result : DateTime.MinValue;
        }

        /// <summary>
        /// 用单引号括起，内部的单引号成对
        /// </summary>
        public static string QuotedStr(string text)
        {
            return "'" + (text ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// 在程序目录下的日志文件末尾写一行
        /// </summary>
        public static void WriteLog(string fileName, string message)
        {
            try
            {
                File.AppendAllText(CurrentPath(fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
            catch { }
        }

        public static void WriteErrorLog(Exception ex)
        {
            WriteLog("Error.Log", ex.ToString());
        }
    }
}
