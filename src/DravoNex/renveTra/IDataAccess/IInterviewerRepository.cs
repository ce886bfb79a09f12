/*
 * WCF service contract for interviewers and the interview emails sent to them. It covers listing
 * all interviewers or only the enabled ones, fetching one by ID, create, modify and delete, and
 * reading email records by resume code. It also saves send records. Those come in two variants,
 * one for TempResume lists and one for Resume lists, and each takes the send setting, the
 * interviewers and the email content. Only members marked OperationContract are WCF operations.
 * The record-saving, name-check, condition-list and interview-lookup methods lack the attribute,
 * so WCF does not expose them.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;

namespace DravoNex.renveTra.IDataAccess
{
    [ServiceContract]
    public interface IInterviewerRepository
    {
        #region 导出所有的列表信息

        /// <summary>
        /// 导出所有信息到列表
        /// </summary>
        /// <returns>面试官列表中的所有信息</returns>
        [OperationContract]
        IList<Interviewer> GetAll();

        #endregion

        #region 导出所有可用的信息到列表

        /// <summary>
        /// 导出可用的信息到列表
        /// </summary>
        /// <returns>面试官列表中的所有可用的信息</returns>
        [OperationContract]
        IList<Interviewer> GetAllEnable();

        #endregion

        #region 通过简历编码获得在此简历环节下发送的邮件记录
        /// <summary>
        /// Takes a boleCode string rather than an ID, and returns MailRecord entries, not
        /// interviewers.
        /// </summary>
        [OperationContract]
        IList<MailRecord> GetEmailRecord(string boleCode);
        #endregion

        #region 通过ID取面试官对象

        /// <summary>
        /// 通过id取面试官对象
        /// </summary>
        /// <param name="InterviewerId">面试官Id</param>
        /// <returns>Interviewer对象</returns>
        [OperationContract]
        Interviewer GetByInterviewerId(Guid InterviewerId);

        #endregion

        #region 创建一个新的Interviewer信息。

        /// <summary>
        /// 创建一个新的Interviewer信息。
        /// </summary>
        /// <param name="interviewer">interviewer对象</param>
        [OperationContract]
        void CreateInterviewer(Interviewer interviewer);

        #endregion

        #region 更改Interviewer的信息

        /// <summary>
        /// 更改Interviewer的信息
        /// </summary>
        /// <param name="interviewer">要更改的interviewer对象</param>
        [OperationContract]
        void ModifyInterviewer(Interviewer interviewer);

        #endregion

        #region 删除Interviewer的信息

        /// <summary>
        /// 删除Interviewer的信息
        /// </summary>
        /// <param name="interviewer">要删除的interviewer对象</param>
        [OperationContract]
        void DelInterviewer(Interviewer interviewer);

        #endregion

        //保存邮件发送记录
        void SaveTempEmailRecord(SendMailSetting setting, IList<TempResume> resumes, IList<Interviewer> interviewers, string emailContent);

        //保存邮件发送记录
        void SaveEmailRecord(SendMailSetting setting, IList<Resume> resumes, IList<Interviewer> interviewers, string emailContent);

        /// <summary>
        /// 验证面试官姓名是否在存在
        /// </summary>
        bool IsExists(string strInterviewerName,Guid InterviewerId,bool isModify=false);

        /// <summary>
        /// 通过筛选条件得到面试官列表
        /// </summary>
        IList<Interviewer> List(string condition);

        /// <summary>
        /// 通过面试ID辨别该场次面试所有面试官
        /// </summary>
        IList<Interviewer> GetInterviewToInterviewer(Guid interviewId);

    }
}
