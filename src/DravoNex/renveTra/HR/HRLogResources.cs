namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// HR 模块操作日志的文字（原资源未随代码提供：这里是由名称写出的最简文字）
    /// </summary>
    public static class HRLogResources
    {
        public static string Talent { get { return "人才库"; } }
        public static string CreateSingle_BillNo { get { return "手动创建简历"; } }
    }
}
