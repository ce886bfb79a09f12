using System;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// 解析引擎类型
    /// </summary>
    public enum ParseEngineType
    {
        /// <summary>
        /// Values are fixed integers; keep them stable if they are stored or compared as numbers.
        /// </summary>
        Default = 0,
        HtmlDocument = 1,
        Xml = 2,
        Word = 3,
        Excel = 4,
        String = 5,
        /// <summary>
        /// Names that ParseCore uses for the text engine (the String engine).
        /// </summary>
        ShortText = String,
        CSHARD = String
    }
}
