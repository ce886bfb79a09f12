namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// Turns a value into its stored text and back.
    /// </summary>
    public interface IConverter
    {
        object ConvertFrom(string str);

        string ConvertTo(object obj);
    }
}
