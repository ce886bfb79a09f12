namespace DravoNex.renveTra.HR.API.Email.POP3
{
    /// <summary>
    /// Default is 0 and listed last, yet numerically it comes before Validate; the steps number 1
    /// to 8 in order.
    /// </summary>
    public enum ReceiveStep
    {
        Validate = 1,
        Capa = 2,
        Connect = 3,
        Login = 4,
        Stat = 5,
        CompareHeader = 6,
        Receiving = 7,
        Finished = 8,
        Default = 0,
        // the names the receive form (DravoNex.renveTra.HR.ResumeImport.EMail.frmReceiveMails) uses for the same steps
        None = Default,
        Connection = Connect,
        Authentication = Login,
        Operation = Receiving,
        Completed = Finished,
        Save = 9
    }
}
