namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>The look of an ExtForm's state (status) bar at its bottom.</summary>
    public enum StateBarType
    {
        Normal,
        Default,
        Bottom,
        BottomFixed,
        Custom,
        Button,
        Buttons,
        ButtonBar,
        Window,
        White,
        Message,
        Left,
        Green,
        Full,
        Color,
        FixStatableBar,
        AddSourceStateBar,
    }
}
