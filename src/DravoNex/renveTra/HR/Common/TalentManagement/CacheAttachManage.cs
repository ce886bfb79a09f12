/*
 * Prepares attachments for sending by mail. It clears stale files out of a cache directory, copies
 * each attachment into it under a name that does not clash, and returns the cached paths in
 * attachment order. Each newly cached file is also copied to the system temp directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DravoNex.renveTra.Entities;
using System.IO;

namespace DravoNex.renveTra.HR.Common.TalentManagement
{
    /// <summary>
    /// 附件管理类
    /// </summary>
    public class CacheAttachManage
    {
        /// <summary>
        /// 转化为邮件发送的附件
        /// </summary>
        /// <returns></returns>
        public IList<string> ChangeToSendMailFile(IList<AttachInfo> sourceFileList, string FilePath)
        {
            // Cleanup runs first, so files left by an earlier call whose source lies elsewhere are
            // deleted and then copied again below.
            DelCachePath(FilePath, sourceFileList);
            List<string> toReturn = new List<string>();
            if (!Directory.Exists(FilePath)) Directory.CreateDirectory(FilePath);
            string fullFile = string.Empty;
            foreach (AttachInfo item in sourceFileList)
            {
                fullFile = FilePath + "\\" + item.FileName;
                // File.Copy without overwrite would throw if the file exists. An existing file
                // with the same name that is not this source gets the copy a numbered name instead.
                if (File.Exists(fullFile) && !string.Equals(Path.GetFullPath(fullFile), Path.GetFullPath(item.FileFullName), StringComparison.OrdinalIgnoreCase))
                {
                    // For example, with a.doc already present, the names a(1).doc, a(2).doc and so
                    // on are tried until one does not exist.
                    int n = 1;
                    while (File.Exists(fullFile))
                        fullFile = FilePath + "\\" + Path.GetFileNameWithoutExtension(item.FileName) + "(" + n++ + ")" + Path.GetExtension(item.FileName);
                }
                // A target that still exists here is the source file itself, so its path is
                // returned without copying. The temp copy overwrites any file of the same name.
                if (!File.Exists(fullFile))
                {
                    File.Copy(item.FileFullName, fullFile);
                    File.Copy(item.FileFullName, Path.Combine(Path.GetTempPath(), item.FileName), true);
                }
                toReturn.Add(fullFile);
            }
            return toReturn;
        }

        /// <summary>
        /// 删除缓存目录中不属于附件列表的文件
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="attachList"></param>
        private void DelCachePath(string FilePath, IList<AttachInfo> attachList)
        {
            if (Directory.Exists(FilePath))
            {
                // Entries include subdirectories, but the File.Exists check skips them, so only
                // files are deleted. A file is kept only if its full path equals some attachment's
                // FileFullName exactly, case included.
                string[] fileName = Directory.GetFileSystemEntries(FilePath);
                foreach (string file in fileName)
                {
                    string sPath = file;
                    if (File.Exists(sPath))
                    {
                        if (!attachList.ToList().Exists(o => o.FileFullName == sPath))
                        {
                            File.Delete(sPath);
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// 附件信息
    /// </summary>
    public class AttachInfo
    {
        /// <summary>
        /// 附件类型图标
        /// </summary>
        public Image FileIcon { get; set; }

        /// <summary>
        /// 删除按钮
        /// </summary>
        public Image DeleteImage { get; set; }

        /// <summary>
        /// 附件路径
        /// </summary>
        public string FileFullName { get; set; }

        /// <summary>
        /// 附件名称
        /// </summary>
        public string FileName { get; set; }
    }
}
