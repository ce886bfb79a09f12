namespace DravoNex.renveTra.HR.Enums
{
    /// <summary>
    /// 边框方向
    /// </summary>
    public enum BorderDirection
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        All
    }
}
