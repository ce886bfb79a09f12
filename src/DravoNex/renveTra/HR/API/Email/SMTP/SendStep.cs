/*
 * SMTP send stages in order, Validate 1 through Finished 7; Default is 0.
 */
namespace DravoNex.renveTra.HR.API.Email.SMTP
{
    public enum SendStep
    {
        Validate = 1,
        Connect = 2,
        Ehlo = 3,
        StartTLS = 4,
        Auth = 5,
        Send = 6,
        Finished = 7,
        Default = 0
    }
}
