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
        OTHER,
        // the names the importers of DravoNex.renveTra.HR use for the same kinds, and the kinds only they name
        HTMLTYPE = HTML,
        Word = WORD,
        Excel = EXCEL,
        TextType = TXT,
        Rar = RAR,
        UnKnown = OTHER,
        WordX,
        ExcelX,
        Image,
        JPG,
        CompresType,
        UnSupport
    }
}
