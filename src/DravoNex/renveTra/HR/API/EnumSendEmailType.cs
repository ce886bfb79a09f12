namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Values start at 1, so 0 marks no e-mail kind set.
    /// </summary>
    public enum EnumSendEmailType
    {
        SendInviteNotice = 1,
        SendInterviewNotice = 2,
        SendEmploy = 3,
        SendEliminate = 4,
        SendInterviewer = 5,
        // the names the senders of DravoNex.renveTra.HR.TalentMgn.Interview use for the same kinds
        Invite = SendInviteNotice,
        InterviewSend = SendInterviewNotice,
        BackDisqualificationNotice = SendEliminate,
        滁州二院邮件 = 6
    }
}
