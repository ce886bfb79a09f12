namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 操作日志的模块代码 (IOperatorLogRepository.Save 的 systemModules)
    /// </summary>
    public static class OperatorCode
    {
        /// <summary>
        /// 简历详细信息
        /// </summary>
        public const string UCResumeDetial = "UCResumeDetial";
    }
}
