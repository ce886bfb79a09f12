namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 取不到的简历: 解析器在页面不能用时返回它, 带着原因
    /// </summary>
    public class ErrorResume : TempResume
    {
        /// <summary>
        /// 取不到的简历
        /// </summary>
        public ErrorResume(ErrorResumeCode errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// 原因
        /// </summary>
        public ErrorResumeCode ErrorCode { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
