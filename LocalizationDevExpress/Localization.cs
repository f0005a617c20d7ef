using System.Globalization;
using System.Threading;

namespace LocalizationDevExpress
{
    /// <summary>
    /// 界面本地化：界面文字使用简体中文
    /// </summary>
    public static class Localization
    {
        public static void InitLocalization()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
        }
    }
}
