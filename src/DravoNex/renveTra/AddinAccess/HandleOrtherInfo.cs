namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 处理不属于任何插件项的进程消息
    /// </summary>
    public delegate void HandleOrtherInfo(MessageInfo info);
}
