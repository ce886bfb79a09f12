namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 邮件模板的类型 (EmailTemplate.EmailTemplateType 存它的数值)
    /// </summary>
    public enum EmailTemplateType
    {
        /// <summary>
        /// 面试邀请
        /// </summary>
        Invite,
        /// <summary>
        /// 面试
        /// </summary>
        Interview,
        /// <summary>
        /// 面试通知
        /// </summary>
        InterviewNoticeTemplate,
        /// <summary>
        /// 录用
        /// </summary>
        Employ,
        /// <summary>
        /// 已录用
        /// </summary>
        Employed,
        /// <summary>
        /// 淘汰
        /// </summary>
        Eliminate,
        /// <summary>
        /// 淘汰单独回复信息邮件模板 (模板设置中的婉拒信模板, 同 Retir)
        /// </summary>
        淘汰单独回复信息邮件模板 = Retir,
        /// <summary>
        /// 邀请中
        /// </summary>
        Inviting = 7,
        /// <summary>
        /// 意向 (1-5: the sent-mail records' categories, valued as the RecordType, EnumSendEmailType, of
        /// the mails they list: invitation, interview notice, hire, rejection, to interviewers)
        /// </summary>
        Intion = 1,
        /// <summary>
        /// 委托
        /// </summary>
        Entrust = 3,
        /// <summary>
        /// 跟进
        /// </summary>
        Follow = 2,
        /// <summary>
        /// 推荐
        /// </summary>
        Recommend = 5,
        /// <summary>
        /// 离职
        /// </summary>
        Retir = 12,
        /// <summary>
        /// 测评记录
        /// </summary>
        TestRecord = 4
    }
}
