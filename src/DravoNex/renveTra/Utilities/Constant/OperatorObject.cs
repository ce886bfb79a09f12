namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 操作日志的操作对象 (IOperatorLogRepository.Save 的 operatorType)
    /// </summary>
    public static class OperatorObject
    {
        /// <summary>
        /// 简历
        /// </summary>
        public const string Resume = "Resume";
    }
}
