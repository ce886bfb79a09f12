/*
 * When to sync: never, after an operation, on form closing, or manually.
 */
namespace DravoNex.renveTra.HR.API
{
    public enum SyncStrategy
    {
        None,
        AfterOperation,
        FormClosing,
        Manually
    }
}
