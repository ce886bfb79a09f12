/*
 * Names message and action kinds, from record operations and paging to dialog answers and success
 * or failure.
 */
namespace DravoNex.renveTra.HR.API
{
    public enum MessageType
    {
        None,
        New,
        Modify,
        NewOrModify,
        Detail,
        Download,
        Send,
        Input,
        Favourate,
        Delete,
        Search,
        ChangPageSize,
        ChangePageIndex,
        Chose,
        OK,
        Cancel,
        Yes,
        No,
        Successful,
        Unsuccessful,
        Refresh,
        // the names DravoNex.renveTra.HR and DravoNex.renveTra.ResumeManagement use besides these
        NoneMessage = None,
        Favorite = Favourate,
        Error,
        InterviewPlan,
        LOADCOUNT,
        FormSearch,
        FormSearchMore,
        AllResult,
        BackNext,
        LoadPageData,
        Operation,
        Paging
    }
}
