namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Turns an entity value into the text a site page wants.
    /// </summary>
    public interface IFormatter
    {
        string Format(object obj);
    }
}
