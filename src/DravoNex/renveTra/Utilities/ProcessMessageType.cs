namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 进程消息类型: sent by name ("type:SkinChange|...") to another program, on its command line or in a
    /// WM_COPYDATA message.
    /// </summary>
    public enum ProcessMessageType
    {
        SkinChange,
        EventAction,
        CircleInfo,
        CandidatesGuide,
        GoCoxFormRequest,
        OnlineOpenSiteForm,
        Search_AddOtherSite
    }
}
