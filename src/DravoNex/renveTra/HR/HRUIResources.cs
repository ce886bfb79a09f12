namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// HR 模块的界面文字（原资源未随代码提供：这里是由名称写出的最简文字）
    /// </summary>
    public static class HRUIResources
    {
        public static string FirstRow { get { return "已经是第一份简历"; } }
        public static string LastRow { get { return "已经是最后一份简历"; } }
        public static string Title_HaveReachFrist { get { return "第一份"; } }
        public static string Title_HaveReachEnd { get { return "最后一份"; } }
        public static string AddSuccess { get { return "简历创建成功"; } }
        public static string Title_MissionComplete { get { return "完成"; } }
        public static string Title_Tip { get { return "提示"; } }
        public static string Title_Info { get { return "信息"; } }
    }
}
