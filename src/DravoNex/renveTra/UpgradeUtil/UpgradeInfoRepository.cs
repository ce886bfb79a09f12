using System;
using System.IO;
using System.Xml.Serialization;

namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 读写升级信息文件
    /// </summary>
    public class UpgradeInfoRepository
    {
        private readonly string _fileName;

        public UpgradeInfoRepository(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// 读取升级信息；没有文件或文件不可读时返回 null
        /// </summary>
        public UpgradeInfo ReadUpgradeInfo()
        {
            if (string.IsNullOrEmpty(_fileName) || !File.Exists(_fileName))
            {
                return null;
            }
            try
            {
                using (FileStream stream = File.OpenRead(_fileName))
                {
                    return (UpgradeInfo)new XmlSerializer(typeof(UpgradeInfo)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存升级信息
        /// </summary>
        public void SaveUpgradeInfo(UpgradeInfo info)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
            using (FileStream stream = new FileStream(_fileName, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(UpgradeInfo)).Serialize(stream, info);
            }
        }
    }
}
