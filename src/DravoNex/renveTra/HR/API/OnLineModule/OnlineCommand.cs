namespace DravoNex.renveTra.HR.API.OnLineModule
{
    /// <summary>
    /// None is 0, meaning no online command.
    /// </summary>
    public enum OnlineCommand
    {
        None,
        DeleteOtherSite,
        AddOtherSite,
        SearchOtherSite,
        ChangeFavoriteCount,
        // the names the sites process (AppManager, FormConnect, Sites.AddIns) uses besides these
        OtherSiteSearch = SearchOtherSite,
        SetPageIndex,
        ForceSendData,
        SaveData,
        GoResumeManagement
    }
}
