namespace DravoNex.renveTra.HR.API.OnLineModule
{
    /// <summary>
    /// 在线功能标题常量
    /// </summary>
    public class OnlineModuleConstent
    {
        /// <summary>
        /// 在线简历标题
        /// </summary>
        public const string OnlineResumeFormText = "线上模块-在线简历";

        /// <summary>
        /// 在线职位标题
        /// </summary>
        public const string OnLinePositionFormText = "线上模块-职位管理";

        /// <summary>
        /// 应聘简历标题
        /// </summary>
        public const string OnLineDeliveryFormText = "线上模块-应聘简历";

        /// <summary>
        /// 在线收藏标题
        /// </summary>
        public const string OnLineFavoriteFormText = "线上模块-应聘简历";
    }
}
