/*
 * Menu display state: Default (0) or Focus (1).
 */
namespace DravoNex.renveTra.HR.Enums
{
    public enum MenuStatus
    {
        Default = 0,
        Focus = 1
    }
}
