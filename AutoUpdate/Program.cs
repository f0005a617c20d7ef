using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using CommonLIB;

namespace AutoUpdate
{
    /// <summary>
    /// AutoUpdate.exe：从更新站点取得有变化的文件放到程序目录，以站点的文件列表作为本地列表，然后重新启动程序
    /// </summary>
    static class Program
    {
        static void Main()
        {
            try
            {
                AppUpdater updater = new AppUpdater();
                XmlDocument site = updater.DownloadList();
                using (WebClient client = new WebClient())
                {
                    foreach (string name in AppUpdater.ChangedFiles(site, AppUpdater.LocalList()))
                    {
                        if (name == "AutoUpdate.exe")
                        {
                            continue;
                        }
                        string target = CommonFunctions.CurrentPath(name);
                        client.DownloadFile(updater.SiteFile(name), target + ".new");
                        File.Delete(target);
                        File.Move(target + ".new", target);
                    }
                }
                site.Save(CommonFunctions.CurrentPath(AppUpdater.ListName));
                ProcessStartInfo start = new ProcessStartInfo(CommonFunctions.CurrentPath("FendaFen.exe"));
                start.WorkingDirectory = CommonFunctions.CurrentPath("");
                start.UseShellExecute = false;
                Process.Start(start);
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteLog("Error.Log", ex.Message);
            }
        }
    }
}
