namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 日志的模块
    /// </summary>
    public enum ModuleTypeEnum
    {
        /// <summary>
        /// Agent
        /// </summary>
        Agent,
        /// <summary>
        /// Application
        /// </summary>
        Application,
        /// <summary>
        /// BusinessDomains
        /// </summary>
        BusinessDomains,
        /// <summary>
        /// Client
        /// </summary>
        Client,
        /// <summary>
        /// CompanyInfo
        /// </summary>
        CompanyInfo,
        /// <summary>
        /// ContactAddin
        /// </summary>
        ContactAddin,
        /// <summary>
        /// EMail
        /// </summary>
        EMail,
        /// <summary>
        /// Email
        /// </summary>
        Email,
        /// <summary>
        /// EmailImport
        /// </summary>
        EmailImport,
        /// <summary>
        /// EmployUserControl
        /// </summary>
        EmployUserControl,
        /// <summary>
        /// GQT
        /// </summary>
        GQT,
        /// <summary>
        /// HR
        /// </summary>
        HR,
        /// <summary>
        /// HRManagerForm
        /// </summary>
        HRManagerForm,
        /// <summary>
        /// HR宝库
        /// </summary>
        HR宝库,
        /// <summary>
        /// HomePage
        /// </summary>
        HomePage,
        /// <summary>
        /// InterViewerManagement
        /// </summary>
        InterViewerManagement,
        /// <summary>
        /// Interview
        /// </summary>
        Interview,
        /// <summary>
        /// LocalPostion
        /// </summary>
        LocalPostion,
        /// <summary>
        /// Login
        /// </summary>
        Login,
        /// <summary>
        /// MailReceive
        /// </summary>
        MailReceive,
        /// <summary>
        /// Other
        /// </summary>
        Other,
        /// <summary>
        /// PositionManagement
        /// </summary>
        PositionManagement,
        /// <summary>
        /// PositionOnlineModule
        /// </summary>
        PositionOnlineModule,
        /// <summary>
        /// Reminder
        /// </summary>
        Reminder,
        /// <summary>
        /// Report
        /// </summary>
        Report,
        /// <summary>
        /// Resume
        /// </summary>
        Resume,
        /// <summary>
        /// ResumeFavourite
        /// </summary>
        ResumeFavourite,
        /// <summary>
        /// ResumeImport
        /// </summary>
        ResumeImport,
        /// <summary>
        /// ResumeMgt
        /// </summary>
        ResumeMgt,
        /// <summary>
        /// SMail
        /// </summary>
        SMail,
        /// <summary>
        /// Schedule
        /// </summary>
        Schedule,
        /// <summary>
        /// Setting
        /// </summary>
        Setting,
        /// <summary>
        /// StatisticsManage
        /// </summary>
        StatisticsManage,
        /// <summary>
        /// TalenManage
        /// </summary>
        TalenManage,
        /// <summary>
        /// Talent
        /// </summary>
        Talent,
        /// <summary>
        /// TalentAdd
        /// </summary>
        TalentAdd,
        /// <summary>
        /// TalentManagement
        /// </summary>
        TalentManagement,
        /// <summary>
        /// TalentMgn
        /// </summary>
        TalentMgn,
        /// <summary>
        /// TalentMgnError0003007
        /// </summary>
        TalentMgnError0003007,
        /// <summary>
        /// TalentModified
        /// </summary>
        TalentModified,
        /// <summary>
        /// TalentPool
        /// </summary>
        TalentPool,
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined,
        /// <summary>
        /// UserGuide
        /// </summary>
        UserGuide,
        /// <summary>
        /// 系统管理
        /// </summary>
        系统管理,
        /// <summary>
        /// ClientService
        /// </summary>
        ClientService
    }
}
