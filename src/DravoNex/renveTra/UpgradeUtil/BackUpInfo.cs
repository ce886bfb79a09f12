using System;
using System.IO;
using System.Xml.Serialization;

namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 备份信息：保存在程序目录 Datas\BackUpInfo.xml，还原时读取
    /// </summary>
    [Serializable]
    public class BackUpInfo
    {
        private static string InfoFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datas", "BackUpInfo.xml"); }
        }

        /// <summary>
        /// 备份时间
        /// </summary>
        public DateTime BackUpDateTime { get; set; }

        /// <summary>
        /// 备份目录
        /// </summary>
        public string BackUpFilePath { get; set; }

        /// <summary>
        /// 备份时的程序版本
        /// </summary>
        public string BackUpVersion { get; set; }

        /// <summary>
        /// 读取备份信息；没有备份时返回 null
        /// </summary>
        public static BackUpInfo GetBackupInfo()
        {
            if (!File.Exists(InfoFileName))
            {
                return null;
            }
            try
            {
                using (FileStream stream = File.OpenRead(InfoFileName))
                {
                    return (BackUpInfo)new XmlSerializer(typeof(BackUpInfo)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存备份信息
        /// </summary>
        public static void SetBackupInfo(BackUpInfo info)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(InfoFileName));
            using (FileStream stream = new FileStream(InfoFileName, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(BackUpInfo)).Serialize(stream, info);
            }
        }

        /// <summary>
        /// 删除备份信息
        /// </summary>
        public static void deleteBackUpInfo()
        {
            if (File.Exists(InfoFileName))
            {
                File.Delete(InfoFileName);
            }
        }
    }
}
