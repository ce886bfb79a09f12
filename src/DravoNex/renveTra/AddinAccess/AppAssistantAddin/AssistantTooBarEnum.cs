namespace DravoNex.renveTra.AddinAccess.AppAssistantAddin
{
    /// <summary>
    /// 助手工具栏枚举类型——用来区分是哪个工具栏实例(模块)
    /// </summary>
    public enum AssistantTooBarEnum
    {
        None,
        HomePage,
        LocalResume,
        ImportResume,
        IntelliSearch,
        JobManage,
        Report,
        AppBox,
        Favorite,
        Recruiter,
        InformalApplication,
        HRData,
        Audit,
        BusinessPromotion,
        ChannelView,
        ConversionView,
        ControlWarning,
        SignUp,
        Setting,
        AssistantSetting,
        Help,
        ExitSystem
    }
}
