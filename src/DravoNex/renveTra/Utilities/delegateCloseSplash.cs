namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 关闭启动画面 (called by ProcessUtil.SendMessageToProcess once the message is delivered).
    /// </summary>
    public delegate void delegateCloseSplash();
}
