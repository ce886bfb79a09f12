namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    /// <summary>
    /// 设置项名称：已导入的文件数
    /// </summary>
    internal static class FunctionConst
    {
        internal const string RESUME_SETTING_IMPORTFILESCOUNT = "ImportFilesCount";
    }
}
