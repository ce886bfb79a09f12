namespace DravoNex.renveTra.Controls
{
    /// <summary>Side of a text box its image is drawn on.</summary>
    public enum ImageAlignment
    {
        Left,
        Right,
    }
}
