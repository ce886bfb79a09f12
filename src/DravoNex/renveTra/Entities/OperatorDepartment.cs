namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 操作日志的部门 (IOperatorLogRepository.Save 的第一个参数)
    /// </summary>
    public static class OperatorDepartment
    {
        /// <summary>
        /// 应聘者管理
        /// </summary>
        public const string CandidateDepartment = "CandidateDepartment";
    }
}
