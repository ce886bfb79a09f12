namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 面试轮次的类型（Interview.Type.StatusId 的取值），按简历预览中列出的次序
    /// </summary>
    public enum Enter_InterviewType
    {
        开始面试 = 1,
        一面或二面 = 2,
        笔试 = 3,
        测试 = 4,
        其他 = 5
    }
}
