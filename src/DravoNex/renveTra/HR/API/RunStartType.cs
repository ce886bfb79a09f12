/*
 * Three start modes, WithOSRun, WithSMRun and Handler, valued 0 to 2.
 */
namespace DravoNex.renveTra.HR.API
{
    public enum RunStartType
    {
        WithOSRun,
        WithSMRun,
        Handler
    }
}
