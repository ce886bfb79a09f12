namespace DravoNex.renveTra.Controls
{
    /// <summary>Which border a custom control draws around itself.</summary>
    public enum ControlBorderStyle
    {
        None,
        FixedSingle,
        Solid,
        All,
        Rectangle,
        RoundRect,
        RoundAngle,
        Bottom,
        Right,
        RightBorder,
        TopNone,
    }
}
