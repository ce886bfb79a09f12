namespace DravoNex.renveTra.Services
{
    /// <summary>
    /// 注册服务的应答
    /// </summary>
    public class RegResult
    {
        /// <summary>
        /// 0 表示成功，其它为失败
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 1 表示该邮箱可以快速激活
        /// </summary>
        public int isks { get; set; }

        /// <summary>
        /// 失败时的说明
        /// </summary>
        public string info { get; set; }
    }
}
