namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The state of a resume search on a site.
    /// </summary>
    public enum SearchStatusEnum
    {
        Ready,
        Initializing,
        Loading,
        Logining,
        LoginRequired,
        LoginError,
        Waiting,
        SearchStart,
        Searching,
        Searched,
        Paged,
        Completed,
        IsEnd,
        Detail,
        Finish,
        Finished,
        FinishWithNoSuchUsers,
        ValidateFailed,
        SearchError,
        Error,
        AccountExpired,
        SearchCountUsedUp
    }
}
