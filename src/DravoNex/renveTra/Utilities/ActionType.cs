namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 动作类型: the action named in a request posted to the server (PostJson.action, the log upload).
    /// </summary>
    public enum ActionType
    {
        AgentException,
        CustomGetSite,
        CustomAddSite,
        Feedback
    }
}
