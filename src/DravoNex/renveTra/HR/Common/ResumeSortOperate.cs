/*
 * Lists the operations that can be applied to a resume sort order.
 */
namespace DravoNex.renveTra.HR.Common
{
    public enum ResumeSortOperate
    {
        Nothing,
        Create,
        MoveUp,
        MoveDown,
        Update,
        Delete
    }
}
