namespace DravoNex.renveTra.Controls
{
    /// <summary>Which corners of a control are drawn round.</summary>
    public enum ControlRoundStyle
    {
        None,
        All,
        Round,
    }
}
