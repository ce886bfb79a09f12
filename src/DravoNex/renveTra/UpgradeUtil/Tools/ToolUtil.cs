using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;

namespace DravoNex.renveTra.UpgradeUtil.Tools
{
    /// <summary>
    /// 升级工具：进程、目录复制、版本比较、读取升级服务器的 XML
    /// </summary>
    public static class ToolUtil
    {
        /// <summary>
        /// 指定名称(不带 .exe)的进程是否在运行
        /// </summary>
        public static bool IsRunProcess(string processName)
        {
            Process[] processes = Process.GetProcessesByName(processName);
            foreach (Process p in processes)
            {
                p.Dispose();
            }
            return processes.Length > 0;
        }

        /// <summary>
        /// 结束指定名称(不带 .exe)的所有进程，当前进程除外
        /// </summary>
        public static void KileProcess(string processName)
        {
            int currentId = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcessesByName(processName))
            {
                try
                {
                    if (p.Id != currentId)
                    {
                        p.Kill();
                        p.WaitForExit(5000);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    p.Dispose();
                }
            }
        }

        /// <summary>
        /// 复制目录(含子目录)，覆盖已有文件
        /// </summary>
        public static void Copy(string sourceDirectory, string targetDirectory)
        {
            Directory.CreateDirectory(targetDirectory);
            foreach (string file in Directory.GetFiles(sourceDirectory))
            {
                File.Copy(file, Path.Combine(targetDirectory, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(sourceDirectory))
            {
                Copy(dir, Path.Combine(targetDirectory, Path.GetFileName(dir)));
            }
        }

        /// <summary>
        /// 比较版本：version1 比 version2 新返回 0，相同返回 1，旧返回 2
        /// </summary>
        public static int CompareVersion(string version1, string version2)
        {
            int result = new Version(version1).CompareTo(new Version(version2));
            if (result > 0)
            {
                return 0;
            }
            return result == 0 ? 1 : 2;
        }

        /// <summary>
        /// 从升级服务器读取 XML；读不到时返回空文档
        /// </summary>
        public static XmlDocument GetXmlDocuemnt(string url, int timeout)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeout;
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    document.Load(stream);
                }
            }
            catch (Exception)
            {
                document = new XmlDocument();
            }
            return document;
        }
    }
}
