namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// How a site step ended. The code names each state two ways (Success/Successed,
    /// Error/Failed); both names mean the same state.
    /// </summary>
    public enum ResultStatusEnum
    {
        Success,
        Successed = Success,
        Error,
        Failed = Error
    }
}
