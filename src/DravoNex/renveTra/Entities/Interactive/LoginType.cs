namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 登录类型
    /// </summary>
    public enum LoginType
    {
        /// <summary>
        /// 个人
        /// </summary>
        个人,
        /// <summary>
        /// 企业
        /// </summary>
        Enterprise,
        /// <summary>
        /// 猎头
        /// </summary>
        Headhunter,
        /// <summary>
        /// 外包
        /// </summary>
        BPOEmploy,
        /// <summary>
        /// 邮箱
        /// </summary>
        Email,
        /// <summary>
        /// 网络
        /// </summary>
        Network,
        /// <summary>
        /// 在线
        /// </summary>
        Online,
        /// <summary>
        /// 用户中心
        /// </summary>
        BaseOnUserCenter,
        /// <summary>
        /// PlusES
        /// </summary>
        PlusES
    }
}
