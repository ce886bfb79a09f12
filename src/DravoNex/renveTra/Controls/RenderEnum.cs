namespace DravoNex.renveTra.Controls
{
    /// <summary>What an ExtForm's frame is drawn from: the skin, images or plain colours.</summary>
    public enum RenderEnum
    {
        Skin,
        Image,
        Professional,
    }
}
