namespace DravoNex.renveTra.Controls
{
    /// <summary>Font size steps of the HTML editor (1..7, NA for none).</summary>
    public enum FontSize
    {
        NA,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
    }
}
