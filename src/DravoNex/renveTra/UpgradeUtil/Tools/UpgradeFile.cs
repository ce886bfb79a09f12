using System;
using System.IO;

namespace DravoNex.renveTra.UpgradeUtil.Tools
{
    /// <summary>
    /// 一个需要在程序启动时替换的文件：升级服务下载的新文件(原文件名加 .new)放在原文件旁边
    /// </summary>
    public class UpgradeFile
    {
        public UpgradeFile(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// 要替换的文件
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 下载的新文件
        /// </summary>
        public string NewFileName
        {
            get { return FileName + ".new"; }
        }

        /// <summary>
        /// 有新文件时用它替换原文件；替换了返回 true
        /// </summary>
        public bool UpGradeThisFile()
        {
            try
            {
                if (!File.Exists(NewFileName))
                {
                    return false;
                }
                File.Copy(NewFileName, FileName, true);
                File.Delete(NewFileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
