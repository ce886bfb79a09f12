namespace DravoNex.renveTra.Controls
{
    /// <summary>The mouse state of a control or of a part of it.</summary>
    public enum ControlState
    {
        Normal,
        Hover,
        MouseOver = Hover,
        Hot = Hover,
        MouseDown,
        Down = MouseDown,
        Press = MouseDown,
    }
}
