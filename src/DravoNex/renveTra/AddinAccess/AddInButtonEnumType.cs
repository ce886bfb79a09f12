namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 顶部按钮类型
    /// </summary>
    public enum AddInButtonEnumType
    {
        App,
        HR,
        Talent,
        ProductMenu,
        MainButtionMenu,
        CommandButtion,
        NavigationPage
    }
}
