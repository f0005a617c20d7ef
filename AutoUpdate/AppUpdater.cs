using System;
using System.IO;
using System.Net;
using System.Xml;
using CommonLIB;

namespace AutoUpdate
{
    /// <summary>
    /// 自动更新：比较更新站点的文件列表（UpdateList.xml）与程序目录下的本地列表
    /// </summary>
    public class AppUpdater
    {
        public const string ListName = "UpdateList.xml";

        /// <summary>
        /// 更新站点地址（DeviceParams.xml 的 UpdateSite/@Url，相对路径以程序目录为准）
        /// </summary>
        public string SiteUrl { get; set; }

        public AppUpdater()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));
                SiteUrl = XMLProcess.GetXmlAttributeValue(doc.SelectSingleNode("DeviceParams/UpdateSite"), "Url", "");
            }
            catch (Exception)
            {
                SiteUrl = "";
            }
        }

        /// <summary>
        /// 站点上的文件地址
        /// </summary>
        public Uri SiteFile(string name)
        {
            Uri site = new Uri(new Uri(CommonFunctions.CurrentPath("")), SiteUrl.EndsWith("/") ? SiteUrl : SiteUrl + "/");
            return new Uri(site, name);
        }

        /// <summary>
        /// 读取站点的文件列表
        /// </summary>
        public XmlDocument DownloadList()
        {
            using (WebClient client = new WebClient())
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(client.DownloadString(SiteFile(ListName)));
                return doc;
            }
        }

        /// <summary>
        /// 站点列表中版本与本地不同（或本地没有）的文件名
        /// </summary>
        public static string[] ChangedFiles(XmlDocument site, XmlDocument local)
        {
            System.Collections.Generic.List<string> changed = new System.Collections.Generic.List<string>();
            foreach (XmlNode file in site.SelectNodes("UpdateList/File"))
            {
                string name = XMLProcess.GetXmlAttributeValue(file, "Name", "");
                XmlNode old = local == null ? null : local.SelectSingleNode("UpdateList/File[@Name='" + name.Replace("'", "") + "']");
                if (XMLProcess.GetXmlAttributeValue(old, "Version", "") != XMLProcess.GetXmlAttributeValue(file, "Version", ""))
                {
                    changed.Add(name);
                }
            }
            return changed.ToArray();
        }

        /// <summary>
        /// 本地文件列表，没有时为 null
        /// </summary>
        public static XmlDocument LocalList()
        {
            string fileName = CommonFunctions.CurrentPath(ListName);
            if (!File.Exists(fileName))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            return doc;
        }

        /// <summary>
        /// 检查更新：返回有变化的文件数，0 为没有更新，-1 为无法取得更新配置文件
        /// </summary>
        public int CheckForUpdateFiles()
        {
            try
            {
                return ChangedFiles(DownloadList(), LocalList()).Length;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 站点上是否有新的 AutoUpdate.exe
        /// </summary>
        public bool CheckForAutoUpdate()
        {
            try
            {
                return Array.IndexOf(ChangedFiles(DownloadList(), LocalList()), "AutoUpdate.exe") >= 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 从站点取得 AutoUpdate.exe 放到程序目录
        /// </summary>
        public void DownLoadAutoUpdate()
        {
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(SiteFile("AutoUpdate.exe"), CommonFunctions.CurrentPath("AutoUpdate.exe"));
            }
        }
    }
}
