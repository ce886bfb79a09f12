namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    /// <summary>
    /// 本地文件导入的提示文字（原资源未随代码提供：这里是由名称写出的最简文字）
    /// </summary>
    internal static class LocalStrings
    {
        internal const string 管理_导入履历详细_文件夹包含文件过多 = "文件夹中的文件超过 {0} 个，请分批导入。";
        internal const string 管理_导入履历详细_文件夹包含文件过多标题 = "文件过多";
        internal const string 管理_导入履历详细_导入文件夹中文件格式都不支持 = "文件夹中的 {0} 个文件格式都不支持导入。";
        internal const string 管理_导入履历详细_IS也不支持 = "格式不支持";
        internal const string 管理_导入履历详细_选择的文件中导入文件格式都不支持可以了 = "共 {0} 个文件，其中 {1} 个可以导入，是否继续？";
        internal const string 管理_导入履历详细_继续操作导入文件 = "继续导入";
        internal const string 管理_导入履历详细_文件大小是否不小60KB导入检查 = "选择的文件格式不支持或文件过大，没有可导入的文件。";
        internal const string 管理_导入履历详细_文件大小是否不小60KB导入检查标题 = "无法导入";
        internal const string 管理_履历详细_导入解析检查状态 = "简历解析失败";
        internal const string 管理_履历详细_导入解析履历检查履历是否全部为空 = "简历内容为空或无法识别";
        internal const string 管理_履历详细_姓名和安全绑定的邮箱不存在 = "简历没有姓名或联系方式";
        internal const string 管理_履历详细_履历信息和邮券箱导入系统还有相同 = "人才库中已有相似简历";
        internal const string 管理_履历详细_信息导入成功 = "导入成功";
        internal const string 错误细节 = "错误：";
        internal const string 管理_履历详细_信息导入失败 = "导入失败：";
        internal const string 管理_履历详细_简历更新成功 = "简历更新成功";
        internal const string 管理_履历详细_简历更新失败 = "简历更新失败：";
        internal const string 管理_履历详细_简历插入成功 = "简历导入成功";
        internal const string 管理_履历详细_简历插入失败 = "简历导入失败：";
    }
}
