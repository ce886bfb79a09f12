namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 消息反馈状态: sent as its number in a MessageChannel reply ("state:n").
    /// </summary>
    public enum MessageChannelComplateState
    {
        Success = 0,
        Failed = 1
    }
}
