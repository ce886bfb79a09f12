namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 操作日志的模块名 (IOperatorLogRepository.Save 的 operatorType 之前的模块)
    /// </summary>
    public static class UserModuleName
    {
        /// <summary>
        /// 招聘管理-应聘者
        /// </summary>
        public const string R_S_Candidate = "R_S_Candidate";

        /// <summary>
        /// 招聘管理-简历
        /// </summary>
        public const string RS_Resume = "RS_Resume";
    }
}
