/*
 * Reads a whole text file into a string, decoding with code page 936 unless a byte-order mark
 * names another encoding.
 */
using System;
using System.Text;

namespace DravoNex.renveTra.HR.API
{
    public class TxtReader : IDocumentReader
    {
        /// <summary>
        /// 读取TXT文件内容
        /// </summary>
        /// <param name="fileFullName">路径</param>
        /// <returns>内容</returns>
        public string ReadText(string fileFullName)
        {
            try
            {
                #region 1
                string strTxt = string.Empty;

                // The true argument lets a UTF-8 or UTF-16 byte-order mark override the 936
                // default.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fileFullName, Encoding.GetEncoding(936), true))
                {
                    strTxt = sr.ReadToEnd();
                    sr.Close();
                }

                return strTxt;
                #endregion 1
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
