/*
 * PDF document reader that opens nothing and returns an empty string for any path.
 */
namespace DravoNex.renveTra.HR.API
{
    public class PdfReader : IDocumentReader
    {
        /// <summary>
        /// 读取Pdf文件内容
        /// </summary>
        /// <param name="fileFullName">路径</param>
        /// <returns>内容</returns>
        public string ReadText(string fileFullName)
        {
            return string.Empty;
        }
    }
}
