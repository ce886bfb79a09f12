using System.Collections.Generic;
using System.Data;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 邮件导入相关记录的读取
    /// </summary>
    public static class MailImportBasics
    {
        /// <summary>
        /// 读取一条邮件接收记录
        /// </summary>
        public static MailReceivedRecord GetMailReceivedRecord(DataRow row)
        {
            return Helpers.DataHelper.ConvertToEntity<MailReceivedRecord>(row, null);
        }

        /// <summary>
        /// 读取简历导入日志列表
        /// </summary>
        public static IList<ResumeImportLog> ConvertToResumeImportLogs(DataTable table)
        {
            List<ResumeImportLog> logs = new List<ResumeImportLog>();
            foreach (DataRow row in table.Rows)
            {
                logs.Add(Helpers.DataHelper.ConvertToEntity<ResumeImportLog>(row, null));
            }
            return logs;
        }
    }
}
