namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    /// <summary>
    /// 设置项名称：简历解析设置组
    /// </summary>
    internal static class FunctionConstNew
    {
        internal const string RESUME_PRASE = "ResumeParse";
    }
}
