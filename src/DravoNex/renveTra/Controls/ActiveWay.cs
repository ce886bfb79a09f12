namespace DravoNex.renveTra.Controls
{
    /// <summary>What makes an ExtToolTip show for its active object.</summary>
    public enum ActiveWay
    {
        MouseHover,
        Click,
    }
}
