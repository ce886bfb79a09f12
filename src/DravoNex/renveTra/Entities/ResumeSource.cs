namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历来源 (存为数值)
    /// </summary>
    public enum ResumeSource
    {
        /// <summary>
        /// 未知
        /// </summary>
        NONE,
        /// <summary>
        /// CJOL
        /// </summary>
        CJOL,
        /// <summary>
        /// CJOL
        /// </summary>
        Cjol = CJOL,
        /// <summary>
        /// CJOL 浏览器
        /// </summary>
        CjolBrower,
        /// <summary>
        /// 中华英才网
        /// </summary>
        ChinaHR,
        /// <summary>
        /// 中华英才网
        /// </summary>
        ChinaHr = ChinaHR,
        /// <summary>
        /// 中华英才网
        /// </summary>
        中华英才网 = ChinaHR,
        /// <summary>
        /// 智联招聘
        /// </summary>
        ZhiLian,
        /// <summary>
        /// 智联招聘
        /// </summary>
        Zhilian = ZhiLian,
        /// <summary>
        /// 智联招聘
        /// </summary>
        Zlzp = ZhiLian,
        /// <summary>
        /// 前程无忧
        /// </summary>
        bj51Job,
        /// <summary>
        /// 58同城
        /// </summary>
        City58,
        /// <summary>
        /// 猎聘
        /// </summary>
        Liepin,
        /// <summary>
        /// 猎聘
        /// </summary>
        猎聘 = Liepin,
        /// <summary>
        /// 拉勾
        /// </summary>
        Lagou,
        /// <summary>
        /// 我的人才库
        /// </summary>
        MyTalent,
        /// <summary>
        /// k5u
        /// </summary>
        k5u,
        /// <summary>
        /// SJB
        /// </summary>
        Sijibao,
        /// <summary>
        /// OpenResume
        /// </summary>
        OpenResume,
        /// <summary>
        /// EasyCloudflyJobs
        /// </summary>
        EasyCloudflyJobs,
        /// <summary>
        /// ShangraoRecruitment
        /// </summary>
        ShangraoRecruitment,
        /// <summary>
        /// JobUI
        /// </summary>
        JobUI,
        /// <summary>
        /// Rledezhao
        /// </summary>
        RledezhaoPin,
        /// <summary>
        /// Wallstreetcn
        /// </summary>
        Wallstreetcn,
        /// <summary>
        /// JNWANT
        /// </summary>
        JinangWant,
        /// <summary>
        /// Yjbys 企业账户
        /// </summary>
        EnterpriseAccountsYjbys,
        /// <summary>
        /// 人才简历库
        /// </summary>
        TalentResumeLibraryDay,
        /// <summary>
        /// 前程无忧海投
        /// </summary>
        HAITOU_51JOB,
        /// <summary>
        /// 智联招聘海投
        /// </summary>
        HAITOU_ZHILIAN,
        /// <summary>
        /// 个人智能
        /// </summary>
        I3HR_PERSONALINTELLIGENCE,
        /// <summary>
        /// Zhaopin (与 ZhiLian 分开统计)
        /// </summary>
        Zhaopin
    }
}
