/*
 * Resume import outcomes, from empty resume and missing name or mobile, through duplicate
 * handling, to success.
 */
namespace DravoNex.renveTra.HR.Enums
{
    public enum ImportStatusEnum
    {
        None = 0,
        NullResume = 1,
        NotNameOrMobile = 2,
        WaitDoRepeat = 3,
        ContinueImport = 4,
        GiveUp = 5,
        Importing = 6,
        ImportFail = 7,
        ImportSuccess = 8
    }
}
