namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Other is the fallback when a grid is filled from none of the listed sources.
    /// </summary>
    public enum ResumeGridDataSource
    {
        FromSearchResume,
        FromPositionResume,
        FromSearchResumeFavorite,
        FromSearchTalentResume,
        FromSearchTalentResumeFavorite,
        Other
    }
}
