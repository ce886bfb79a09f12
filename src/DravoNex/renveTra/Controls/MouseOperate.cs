namespace DravoNex.renveTra.Controls
{
    /// <summary>A mouse action on a control.</summary>
    public enum MouseOperate
    {
        MouseMove,
        MouseDown,
        MouseUp,
        MouseLeave,
    }
}
