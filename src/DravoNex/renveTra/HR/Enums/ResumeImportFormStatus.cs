/*
 * Stages of the resume import form: initial loading, importing, complete.
 */
namespace DravoNex.renveTra.HR.Enums
{
    public enum ResumeImportFormStatus
    {
        Initial,        // 初始化动态加载中
        Importing,      // 导入
        Complete        // 导入完成
    }
}
