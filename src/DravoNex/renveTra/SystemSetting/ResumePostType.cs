namespace DravoNex.renveTra.SystemSetting
{
    /// <summary>
    /// 简历渠道：名称同时是该渠道账号设置的分组名
    /// </summary>
    public enum ResumePostType
    {
        Env_Liepin,
        Env_Lagou,
        Env_Zhaopin,
        Env_Zhilian,
        Env_Chinahr,
        Env_Qiancheng
    }
}
