using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Candidate contract, marked as a WCF service contract. Several members take or return plain
    /// int status codes and an int time range instead of enums.
    /// </summary>
    [ServiceContract]
    public interface ICandidateRepository
    {
        /// <summary>
        /// 根据候选人ID查询候选人信息
        /// </summary>
        /// <param name="candidateID">候选人ID</param>
        Candidate Get(Guid candidateID);

        /// <summary>
        /// 添加面试结论
        /// </summary>
        /// <param name="candidateID">候选人ID</param>
        /// <param name="interviewOverallInfo">面试结论</param>
        void AddInterviewOverall(Guid candidateID, string interviewOverallInfo);

        /// <summary>
        /// 查询面试官
        /// </summary>
        /// <param name="interviewerId">面试官ID</param>
        string QueryInterviewer(Guid interviewerId);

        /// <summary>
        /// 创建候选人信息
        /// </summary>
        /// <param name="candidate">候选人信息</param>
        void Add(Candidate candidate);

        /// <summary>
        /// 根据面试状态得到候选人列表
        /// </summary>
        /// <param name="interViewStates">面试状态</param>
        IList<Candidate> GetCandidateInterviewStatus(int interViewStates, string searchKey, int timeRange);

        /// <summary>
        /// 通过获得相应简历编码上的候选人
        /// </summary> 
        IList<Candidate> GetCandidateListByBoleCode(string boleCode);

        /// <summary>
        /// 得到简历编码上的候选人
        /// </summary>
        Candidate GetCandidateByBoleCode(string boleCode);

        /// <summary>
        /// 得到候选人的所有面试信息
        /// </summary>
        IList<CandidateInterview> GetCandidateInterviewsByResume(Resume resume);

        /// <summary>
        /// 根据人才ID查询该人才是否曾今已经转成了候选人
        /// </summary>
        /// <param name="TalentId">人才ID</param>
        /// <param name="PositionId">职位ID</param>
        bool ValidateTalentIsCandidate(Guid TalentId, Guid PositionId);

        /// <summary>
        /// 设置候选人备忘录和面试提醒通知
        /// </summary>
        /// <param name="CandidateID">候选人ID</param>
        /// <param name="Infoid">通知ID</param>
        /// <param name="IsInterview">true为面试提醒，false为备忘录提醒</param>
        void SetCandidateNotification(Guid CandidateID, Guid Infoid, bool IsInterview);

        /// <summary>
        /// 删除候选人
        /// </summary>
        /// <param name="candidates">候选人列表</param>
        void DeleteCandidate(IList<Guid> candidates);

        /// <summary>
        /// 改变候选人状态
        /// </summary>
        /// <param name="lstCandiates">候选人列表</param>
        /// <param name="status">当前状态</param>
        void ChangeCandidateStatus(IList<RecruitmentSelectedCandidate> lstCandiates, int status);

        /// <summary>
        /// 候选人邀请回应--转职位
        /// </summary>
        void ChangeCandidateInterviewJobPosition(System.Guid candidateID, InterviewJobPosition interviewJob);
        /// <summary>
        /// Counterpart of ChangeCandidateInterviewJobPosition, taking the same candidate ID and
        /// target position.
        /// </summary>
        void ChangeCandidateEliminateJobPosition(System.Guid candidateID, InterviewJobPosition interviewJob);
        /// <summary>
        /// Returns a map whose keys and values are both ints. The meaning of each is set by the
        /// implementation.
        /// </summary>
        Dictionary<int, int> GetInterviewStatusRecording();

        /// <summary>
        /// 发送面试邮件
        /// </summary>
        /// <param name="Candidate">候选人信息</param>
        /// <param name="Interview">面试信息</param>
        void SendEmailToCandidate(Candidate Candidate, Interview Interview);

        /// <summary>
        /// 通过简历编码字符串、得到相应简历编码上的候选人
        /// </summary>
        /// <param name="boleList">简历编码列表</param>
        IList<string> GetCandidateListBoleCodeList(List<string> boleList);

        /// <summary>
        /// 获得邀请回应记录数量
        /// </summary>
        int GetInviteRecordNumber();
        /// <summary>
        /// 获得面试记录数量
        /// </summary>
        int GetInterviewRecordNumber();
        /// <summary>
        /// 获得待录用记录数量
        /// </summary>
        int GetEmployRecordNumber();
        /// <summary>
        /// 获得未结束招聘职位记录数量
        /// </summary>
        int GetRecruitRecordNumber();

        /// <summary>
        /// 获取候选人备忘录信息
        /// </summary>
        /// <param name="PreviousMinute">提前分钟</param>
        /// <param name="username">登录用户名</param>
        IList<Notification> GetCandidateMemoNotification(int PreviousMinute, string username);
        /// <summary>
        /// 获取候选人面试信息
        /// </summary>
        /// <param name="PreviousMinute">提前分钟</param>
        /// <param name="username">登录用户名</param>
        IList<Notification> GetCandidateInterviewNotification(int PreviousMinute, string username);
        /// <summary>
        /// 获取候选人录用信息
        /// </summary>
        /// <param name="PreviousMinute">提前分钟</param>
        /// <param name="username">登录用户名</param>
        IList<Notification> GetCandidateEmployNotification(int PreviousMinute, string username);

        /// <summary>
        /// 清除解析数据候选人及简历
        /// </summary>
        /// <param name="resumes">简历列表</param>
        void DeleteResumeClearCandidate(IList<Resume> resumes);

        /// <summary>
        /// 查询该候选人的面试历史记录
        /// </summary>
        /// <param name="candidate">候选人</param> 
        List<CandidateInterview> GetCandidateInterviewHistory(Guid candidate);

        /// <summary>
        /// 查询候选人对应的简历条数(属性CanidateCount)
        /// </summary>
        IDictionary<String, int> HistoryCandidateResume(List<Resume> resumeList);


        /// <summary>
        /// 查询候选人获取候选人 -根据时间（产品规划中等待面试状态：Status==4，然后可以通过时间戳筛选面试提前日期；如：候选人->（StartTime小于设置的提前日期N）?;）
        /// 线程安全
        /// </summary>
        IList<Candidate> GetCandidateInterviewStatus(int interViewStates, DateTime date);

        /// <summary>
        /// 获取所有的面试开始时间
        /// </summary>
        IList<DateTime> GetInterviewTimes();
        /// <summary>
        /// 获取所有的录用时间
        /// </summary>
        IList<DateTime> GetEmploymentTimes();

        /// <summary>
        /// 保存计划入职时间
        /// </summary>
        void UpdateEmploymentTime(Guid candidateID, DateTime employmentTime);
    }
}
