/*
 * Declares one method that returns text for a given string argument.
 */
namespace TextExtraction
{
    internal interface ITextReader
    {
        string ReadText(string p0);
    }
}
