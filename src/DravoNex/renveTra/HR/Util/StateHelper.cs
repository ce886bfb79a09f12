namespace DravoNex.renveTra.HR.Util
{
    /// <summary>
    /// 状态值
    /// </summary>
    public static class StateHelper
    {
        /// <summary>简历的网络状态（ResumeBaseEntity.ResumeNetStatus 的数值）</summary>
        public enum ResumeNetStatus
        {
            NORMAL = 0,
            UNAVAILABLE = 1,
            RN_RESUMEBASE_DELETE = 2
        }
    }
}
