namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Values run from 0 in declaration order, with OTHER last as the catch-all.
    /// </summary>
    public enum FileTypeEnum
    {
        HTML,
        MHT,
        WORD,
        EXCEL,
        PPT,
        PDF,
        EML,
        TXT,
        RAR,
        OTHER
    }
}
