/*
 * Email processing status: Undo (0), Imported (1) or Recycle (2).
 */
namespace DravoNex.renveTra.HR.Enums
{
    public enum EmailStatusEnum
    {
        Undo = 0,
        Imported = 1,
        Recycle = 2
    }
}
