using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.UpgradeUtil;
using System;
using System.Data.SQLite;
using System.IO;
using System.Xml.Serialization;
using MessageStrings;

namespace UpgradeBackup
{
    /// <summary>
    /// 备份管理：程序数据库也是要备份的数据；备份完成后写下还原时核对的备份文件
    /// </summary>
    internal partial class BackupManager
    {
        /// <summary>
        /// 程序数据库(SQLLiteHelper 连接串中的文件)列入备份的条目：它在程序目录下时以相对程序目录的文件名列入
        /// </summary>
        static BackupManager()
        {
            string dataFile = new SQLiteConnectionStringBuilder(SQLLiteHelper.Conn).DataSource;
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (dataFile.StartsWith(baseDirectory, StringComparison.Ordinal))
            {
                GetEntryKinds()[dataFile.Substring(baseDirectory.Length)] = 1;
            }
        }

        /// <summary>
        /// 备份程序数据：CreateBackup 成功后，在备份目录写下 RestoreFromBackup 核对的备份文件(内容为本次的备份信息)
        /// </summary>
        public static void BackupData(HandleInfo handleInfo)
        {
            CreateBackup(handleInfo);
            if (handleInfo.ExceptionInfo != null)
            {
                return;
            }
            BackUpInfo backUpInfo = BackUpInfo.GetBackupInfo();
            using (FileStream stream = new FileStream(backUpInfo.BackUpFilePath + LookupStrings.GetString(1128), FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(BackUpInfo)).Serialize(stream, backUpInfo);
            }
        }
    }
}
