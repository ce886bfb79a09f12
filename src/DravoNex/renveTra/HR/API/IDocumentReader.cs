namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// A reader of document files (Word, Pdf, Ppt, text, HTML); FileReaderHelper hands them out as
    /// IFileReader, so it is one.
    /// </summary>
    public interface IDocumentReader : IFileReader
    {
    }
}
