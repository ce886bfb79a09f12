namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 插件项刷新委托，参数为发生变化的插件项(或注册时给的对象)
    /// </summary>
    public delegate void Refresh(object obj);
}
