namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Reads the whole text of a file (FileReaderHelper picks the reader by file type).
    /// </summary>
    public interface IFileReader
    {
        string ReadText(string fileFullName);
    }
}
