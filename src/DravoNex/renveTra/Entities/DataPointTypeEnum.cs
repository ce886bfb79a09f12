namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 统计点的类型
    /// </summary>
    public enum DataPointTypeEnum
    {
        /// <summary>
        /// ADDNEWWEB
        /// </summary>
        ADDNEWWEB,
        /// <summary>
        /// AddResumeSort
        /// </summary>
        AddResumeSort,
        /// <summary>
        /// ArrangeInterviewButton
        /// </summary>
        ArrangeInterviewButton,
        /// <summary>
        /// ArrangeInvitationButton
        /// </summary>
        ArrangeInvitationButton,
        /// <summary>
        /// AutoCheckResumeRepeatState
        /// </summary>
        AutoCheckResumeRepeatState,
        /// <summary>
        /// CheckEnterpriceTalent
        /// </summary>
        CheckEnterpriceTalent,
        /// <summary>
        /// Classification_Peerole
        /// </summary>
        Classification_Peerole,
        /// <summary>
        /// Classification_Peerole_Email
        /// </summary>
        Classification_Peerole_Email,
        /// <summary>
        /// Classification_Peerole_Mobile
        /// </summary>
        Classification_Peerole_Mobile,
        /// <summary>
        /// Click_Restore_Btn
        /// </summary>
        Click_Restore_Btn,
        /// <summary>
        /// Click_Restore_Failure
        /// </summary>
        Click_Restore_Failure,
        /// <summary>
        /// Click_Restore_Success
        /// </summary>
        Click_Restore_Success,
        /// <summary>
        /// Click_Save_LocalImport_Button
        /// </summary>
        Click_Save_LocalImport_Button,
        /// <summary>
        /// Click_Send_Btn
        /// </summary>
        Click_Send_Btn,
        /// <summary>
        /// CreateFail_LocalImport
        /// </summary>
        CreateFail_LocalImport,
        /// <summary>
        /// CreateSucceed_LocalImport
        /// </summary>
        CreateSucceed_LocalImport,
        /// <summary>
        /// DP1101
        /// </summary>
        DP1101,
        /// <summary>
        /// DP1102
        /// </summary>
        DP1102,
        /// <summary>
        /// DP1103
        /// </summary>
        DP1103,
        /// <summary>
        /// DP1104
        /// </summary>
        DP1104,
        /// <summary>
        /// DP1105
        /// </summary>
        DP1105,
        /// <summary>
        /// DP1106
        /// </summary>
        DP1106,
        /// <summary>
        /// DP1107
        /// </summary>
        DP1107,
        /// <summary>
        /// DeleteResumeSort
        /// </summary>
        DeleteResumeSort,
        /// <summary>
        /// EliminateExport
        /// </summary>
        EliminateExport,
        /// <summary>
        /// EmailCount
        /// </summary>
        EmailCount,
        /// <summary>
        /// EmailTotal
        /// </summary>
        EmailTotal,
        /// <summary>
        /// ExportCandidateType_304
        /// </summary>
        ExportCandidateType_304,
        /// <summary>
        /// FavoriteLib
        /// </summary>
        FavoriteLib,
        /// <summary>
        /// General_Count
        /// </summary>
        General_Count,
        /// <summary>
        /// GuaNianXing_D
        /// </summary>
        GuaNianXing_D,
        /// <summary>
        /// HR_btnExport_Click
        /// </summary>
        HR_btnExport_Click,
        /// <summary>
        /// HomeFind
        /// </summary>
        HomeFind,
        /// <summary>
        /// ImportKnowledgeBase
        /// </summary>
        ImportKnowledgeBase,
        /// <summary>
        /// ImportResumeLib
        /// </summary>
        ImportResumeLib,
        /// <summary>
        /// InterViewExport
        /// </summary>
        InterViewExport,
        /// <summary>
        /// InterviewExport
        /// </summary>
        InterviewExport,
        /// <summary>
        /// JustCheckCanditate
        /// </summary>
        JustCheckCanditate,
        /// <summary>
        /// LC_Send
        /// </summary>
        LC_Send,
        /// <summary>
        /// LibencodeComparisonTab
        /// </summary>
        LibencodeComparisonTab,
        /// <summary>
        /// LocalFileImportClick
        /// </summary>
        LocalFileImportClick,
        /// <summary>
        /// LocalFileImportCount
        /// </summary>
        LocalFileImportCount,
        /// <summary>
        /// NoticeInterviewButton
        /// </summary>
        NoticeInterviewButton,
        /// <summary>
        /// OwnerPeopleTempSearchTeResume
        /// </summary>
        OwnerPeopleTempSearchTeResume,
        /// <summary>
        /// ProjectTotal
        /// </summary>
        ProjectTotal,
        /// <summary>
        /// ProjectTypeTotal
        /// </summary>
        ProjectTypeTotal,
        /// <summary>
        /// ReSume_Classification_Total
        /// </summary>
        ReSume_Classification_Total,
        /// <summary>
        /// ReceiveEmailCount
        /// </summary>
        ReceiveEmailCount,
        /// <summary>
        /// ReceiveMail
        /// </summary>
        ReceiveMail,
        /// <summary>
        /// RenameResumeSort
        /// </summary>
        RenameResumeSort,
        /// <summary>
        /// Res_Tag_Total
        /// </summary>
        Res_Tag_Total,
        /// <summary>
        /// ResumeChannelAccounts
        /// </summary>
        ResumeChannelAccounts,
        /// <summary>
        /// ResumeDeliveryFavoriteAll
        /// </summary>
        ResumeDeliveryFavoriteAll,
        /// <summary>
        /// ResumeDeliveryFavoriteMy
        /// </summary>
        ResumeDeliveryFavoriteMy,
        /// <summary>
        /// ResumeImportMailSettingClick
        /// </summary>
        ResumeImportMailSettingClick,
        /// <summary>
        /// ResumeImportParseLogClick
        /// </summary>
        ResumeImportParseLogClick,
        /// <summary>
        /// ResumeSoureNumChinaHr
        /// </summary>
        ResumeSoureNumChinaHr,
        /// <summary>
        /// ResumeSoureNumLaGou
        /// </summary>
        ResumeSoureNumLaGou,
        /// <summary>
        /// ResumeSoureNumLiePin
        /// </summary>
        ResumeSoureNumLiePin,
        /// <summary>
        /// ResumeSoureNumQianCheng
        /// </summary>
        ResumeSoureNumQianCheng,
        /// <summary>
        /// ResumeSoureNumZhaoPin
        /// </summary>
        ResumeSoureNumZhaoPin,
        /// <summary>
        /// ResumeSoureNumZhiLian
        /// </summary>
        ResumeSoureNumZhiLian,
        /// <summary>
        /// Resume_Tag_Total
        /// </summary>
        Resume_Tag_Total,
        /// <summary>
        /// Resume_Total
        /// </summary>
        Resume_Total,
        /// <summary>
        /// SHowPromCheckRepeat
        /// </summary>
        SHowPromCheckRepeat,
        /// <summary>
        /// SearchFromHome
        /// </summary>
        SearchFromHome,
        /// <summary>
        /// SettingPage
        /// </summary>
        SettingPage,
        /// <summary>
        /// StatisticsReport
        /// </summary>
        StatisticsReport,
        /// <summary>
        /// System_Resume_ResumeMarkForm
        /// </summary>
        System_Resume_ResumeMarkForm,
        /// <summary>
        /// T_ABT_OPENPAGE
        /// </summary>
        T_ABT_OPENPAGE,
        /// <summary>
        /// TalentPoolPage
        /// </summary>
        TalentPoolPage,
        /// <summary>
        /// UserAutologin
        /// </summary>
        UserAutologin,
        /// <summary>
        /// UserExecutiveOfficer
        /// </summary>
        UserExecutiveOfficer,
        /// <summary>
        /// UserInfoWindowMaxSize
        /// </summary>
        UserInfoWindowMaxSize,
        /// <summary>
        /// UserInterviewnum
        /// </summary>
        UserInterviewnum,
        /// <summary>
        /// UserName
        /// </summary>
        UserName,
        /// <summary>
        /// UserPhoneNumber
        /// </summary>
        UserPhoneNumber,
        /// <summary>
        /// UserPushinterview
        /// </summary>
        UserPushinterview,
        /// <summary>
        /// UserPushjob
        /// </summary>
        UserPushjob,
        /// <summary>
        /// UserPushmusic
        /// </summary>
        UserPushmusic,
        /// <summary>
        /// User_Campaney
        /// </summary>
        User_Campaney,
        /// <summary>
        /// User_Exit
        /// </summary>
        User_Exit,
        /// <summary>
        /// User_Mini
        /// </summary>
        User_Mini,
        /// <summary>
        /// User_Start
        /// </summary>
        User_Start,
        /// <summary>
        /// X4200
        /// </summary>
        X4200,
        /// <summary>
        /// notice_infor_flag
        /// </summary>
        notice_infor_flag,
        /// <summary>
        /// 人力资源网
        /// </summary>
        人力资源网,
        /// <summary>
        /// 人才档案管理_显示列表设置
        /// </summary>
        人才档案管理_显示列表设置,
        /// <summary>
        /// 今日要点
        /// </summary>
        今日要点,
        /// <summary>
        /// 刷新搜索简历
        /// </summary>
        刷新搜索简历,
        /// <summary>
        /// 寄简历_刷新邮件
        /// </summary>
        寄简历_刷新邮件,
        /// <summary>
        /// 寄简历判断能否操作导出按钮
        /// </summary>
        寄简历判断能否操作导出按钮,
        /// <summary>
        /// 左侧登陆及论坛菜单
        /// </summary>
        左侧登陆及论坛菜单,
        /// <summary>
        /// 归入人才库
        /// </summary>
        归入人才库,
        /// <summary>
        /// 我的人才库_组菜单
        /// </summary>
        我的人才库_组菜单,
        /// <summary>
        /// 搜索简历下载简历
        /// </summary>
        搜索简历下载简历,
        /// <summary>
        /// 搜索简历发送简历
        /// </summary>
        搜索简历发送简历,
        /// <summary>
        /// 搜索简历查看简历
        /// </summary>
        搜索简历查看简历,
        /// <summary>
        /// 查看点将之路
        /// </summary>
        查看点将之路,
        /// <summary>
        /// 添加收藏搜索简历
        /// </summary>
        添加收藏搜索简历,
        /// <summary>
        /// 自定义添加网站搜索
        /// </summary>
        自定义添加网站搜索,
        /// <summary>
        /// 自定义添加网站添加
        /// </summary>
        自定义添加网站添加,
        /// <summary>
        /// Click_ButtonMenuImportResume
        /// </summary>
        Click_ButtonMenuImportResume,
        /// <summary>
        /// Click_ButtonMenuReport
        /// </summary>
        Click_ButtonMenuReport,
        /// <summary>
        /// T_ABT_4CWJGL
        /// </summary>
        T_ABT_4CWJGL,
        /// <summary>
        /// Unknown104
        /// </summary>
        Unknown104,
        /// <summary>
        /// Unknown105
        /// </summary>
        Unknown105,
        /// <summary>
        /// Unknown106
        /// </summary>
        Unknown106,
        /// <summary>
        /// Unknown107
        /// </summary>
        Unknown107,
        /// <summary>
        /// Unknown108
        /// </summary>
        Unknown108,
        /// <summary>
        /// Unknown109
        /// </summary>
        Unknown109
    }
}
