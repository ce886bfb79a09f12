/*
 * Data-access contract for received-mail records, scoped by mailbox address and user: add one
 * record, delete records by their mail-server IDs, and list records for an address.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IMailReceivedRecordRepository
    {
        /// <summary>
        /// 保存收件信息
        /// </summary>
        void Add(MailReceivedRecord record);
        /// <summary>
        /// 删除收件信息
        /// </summary>
        void Delete(IList<string> mailServerIds, string mailAddress,Guid userid);
        /// <summary>
        /// 根据邮箱地址获得指定用户对应收件箱地址的收件信息
        /// </summary>
        IList<MailReceivedRecord> GetByMailAddress(string address, Guid userid);
    }
}
