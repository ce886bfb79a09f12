/*
 * Names where a résumé grid's rows come from, such as searches, favorites, the talent pool or
 * reminders.
 */
namespace DravoNex.renveTra.HR.API
{
    public enum ResumeGridDataSource
    {
        FromSearchResume,
        FromPositionResume,
        FromSearchResumeFavorite,
        FromSearchTalentResume,
        FromSearchTalentResumeFavorite,
        Other,
        // the names DravoNex.renveTra.HR and DravoNex.renveTra.ResumeManagement use besides these
        SearchResume = FromSearchResume,
        Favorite = FromSearchResumeFavorite,
        Talent = FromSearchTalentResume,
        TempResume,
        TempResumeFavorite,
        Resume_Mine,
        SendResult,
        MemoReminder,
        Search,
        SearchCandidateTable
    }
}
