namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 系统功能的类型
    /// </summary>
    public enum SystemTypeEnum
    {
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// BusinessPromotion
        /// </summary>
        BusinessPromotion,
        /// <summary>
        /// ChannelView
        /// </summary>
        ChannelView,
        /// <summary>
        /// ControlWarning
        /// </summary>
        ControlWarning,
        /// <summary>
        /// ConversionView
        /// </summary>
        ConversionView,
        /// <summary>
        /// ExitSystem
        /// </summary>
        ExitSystem,
        /// <summary>
        /// HRData
        /// </summary>
        HRData,
        /// <summary>
        /// Help
        /// </summary>
        Help,
        /// <summary>
        /// Max
        /// </summary>
        Max,
        /// <summary>
        /// Recruit
        /// </summary>
        Recruit,
        /// <summary>
        /// Setting
        /// </summary>
        Setting,
        /// <summary>
        /// SignUp
        /// </summary>
        SignUp,
        /// <summary>
        /// SkinName
        /// </summary>
        SkinName,
        /// <summary>
        /// Talent
        /// </summary>
        Talent,
        /// <summary>
        /// renveTra后台
        /// </summary>
        renveTra后台,
        /// <summary>
        /// Report
        /// </summary>
        Report
    }
}
