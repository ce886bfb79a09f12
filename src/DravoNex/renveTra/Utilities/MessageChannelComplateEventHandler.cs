namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 消息通道反馈事件
    /// </summary>
    public delegate void MessageChannelComplateEventHandler(MessageChannelComplateArgs e);
}
