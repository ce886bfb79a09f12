namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历取不到的原因
    /// </summary>
    public enum ErrorResumeCode
    {
        /// <summary>
        /// 简历已过期或不存在
        /// </summary>
        Expired,
        /// <summary>
        /// 网络错误或页面打不开
        /// </summary>
        NetworkError,
        /// <summary>
        /// 下载失败
        /// </summary>
        DownloadFailed
    }
}
