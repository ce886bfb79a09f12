using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Resume mails. In the filterFlag parameter, null skips filtering by resume code.
    /// GetMailAttachsResumes fills the passed mail by reference. LogicDelete marks mails instead of
    /// removing them and returns an int.
    /// </summary>
    [ServiceContract]
    public interface IResumeMailRepository
    {
        /// <summary>
        /// 根据关键字查询简历邮件信息
        /// </summary>
        /// <param name="keyWords">关键字列表</param>
        /// <param name="filterFlag">过滤标志 按照简历编号进行过滤,为Null的时候不做为过滤条件</param>
        /// <param name="userid">用户ID</param>
        [OperationContract]
        IList<ResumeMail> SearchByKeyWords(IList<string> keyWords, Guid userid, bool? filterFlag);

        /// <summary>
        /// 根据关键字查询简历邮件信息
        /// </summary>
        /// <param name="keyWords">关键字列表</param>
        /// <param name="filterFlag">过滤标志 按照简历编号进行过滤,为Null的时候不做为过滤条件</param>
        /// <param name="userid">用户ID</param>
        /// <param name="sendDateBegin">筛选开始发送日期</param>
        [OperationContract(Name = "SearchByKeyWordsWithSendDate")]
        IList<ResumeMail> SearchByKeyWords(IList<string> keyWords, Guid userid, bool? filterFlag, DateTime? sendDateBegin);

        /// <summary>
        /// 获取指定邮件地址下的对应简历邮件信息
        /// </summary>
        /// <param name="mailAddress">指定的收件地址名称</param>
        /// <param name="keyWords">关键字列表</param>
        /// <param name="filterFlag">过滤标志 按照简历编号进行过滤,为Null的时候不做为过滤条件</param>
        /// <param name="userid">用户ID</param>
        /// <param name="sendDateBegin">截至发送日期</param>
        [OperationContract]
        IList<ResumeMail> Gets(string mailAddress, IList<string> keyWords, Guid userid, DateTime? sendDateBegin, bool? filterFlag);

        /// <summary>
        /// 新增简历邮件信息
        /// </summary>
        /// <param name="resumeEmail">简历邮件信息</param>
        /// <param name="mailRecord">收件箱记录</param>
        [OperationContract]
        void Insert(ResumeMail resumeEmail, MailReceivedRecord mailRecord, Guid userid);

        /// <summary>
        /// 新增简历邮件信息
        /// </summary>
        /// <param name="resumeEmails">简历邮件列表</param>
        [OperationContract(Name = "InsertList")]
        void Insert(IList<ResumeMail> resumeEmails);

        /// <summary>
        /// 更新简历邮件信息
        /// </summary>
        /// <param name="resumeEmails">简历邮件信息</param>
        [OperationContract]
        void Update(ResumeMail resumeEmails);

        /// <summary>
        /// 删除简历邮件信息
        /// </summary>
        /// <param name="resumeEmails">简历邮件信息</param>
        [OperationContract]
        void Delete(IList<ResumeMail> resumeEmails);

        /// <summary>
        /// 获取邮件包含的简历名
        /// </summary>
        /// <param name="resumeMail">指定的邮件信息</param>
        [OperationContract]
        void GetMailAttachsResumes(ref ResumeMail resumeMail);
        /// <summary>
        /// 逻辑删除简历邮件信息
        /// </summary>
        /// <param name="list">简历邮件列表</param>
        [OperationContract]
        int LogicDelete(IList<ResumeMail> list);

        /// <summary>
        /// 获取未处理的邮件数
        /// </summary>
        /// <param name="userid">登陆的用户</param>
        int GetUnDoMailCount(Guid userid);
    }
}
