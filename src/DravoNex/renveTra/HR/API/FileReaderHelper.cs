/*
 * Picks a reader for a file by its detected type and returns the file's text, turning unusable
 * results into exceptions. ReadText checks that the file exists and asks FileHelper for the type.
 * It then gets the matching IFileReader from GetFileReader and, for HTML or MHT files, keeps the
 * reader's HtmlDocument in the property after a successful read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.Expansion;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 文件读取得帮助类
    /// </summary>
    public class FileReaderHelper 
    {
        /// <summary>
        /// 读取文件Html格式内容
        /// </summary>
        public HtmlDocument HtmlDocument { get; private set; }

        /// <summary>
        /// 读取文本信息,Excel、html、word格式文件
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public string ReadText(string fullPath)
        {
            try
            {
                // A missing file, or a type with no reader, gives an empty string rather than an
                // exception.
                if (!File.Exists(fullPath))
                {
                    return string.Empty;
                }
                FileTypeEnum fileType = FileHelper.GetFileType(fullPath);
                IFileReader fileReader = this.GetFileReader(fileType);
                if (fileReader == null)
                {
                    return string.Empty;
                }
                string txt = fileReader.ReadText(fullPath);
                // Returned text that contains "exception:" is reported as a missing attachment.
                // Empty text, or text that is only a null character, is reported as a damaged one.
                if (txt.Contains("exception:"))
                {
                    throw new Exception("文件附件在服务器上或客户电脑已经不存在！");
                }
                if (txt == "" || txt == "\0")
                {
                    throw new Exception("文件附件可能已损坏，请检查！");
                }
                if (fileType == FileTypeEnum.HTML || fileType == FileTypeEnum.MHT)
                {
                    // The cast holds because GetFileReader returns an HtmlReader for both of these
                    // types. The property is set only here, so after reading a file of another
                    // type it still holds the last HTML document read.
                    this.HtmlDocument = ((HtmlReader)fileReader).HtmlDocument;
                }
                return txt;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        private IFileReader GetFileReader(FileTypeEnum val)
        {
            // A new reader is created on every call. OTHER and any value not listed return null,
            // which ReadText turns into an empty string.
            switch (val)
            {
                case FileTypeEnum.HTML:
                case FileTypeEnum.MHT:
                    return new HtmlReader();
                case FileTypeEnum.WORD:
                    return new WordReader(); 
                case FileTypeEnum.EXCEL:
                    return new ExcelReader(); 
                case FileTypeEnum.PPT:
                    return new PptReader(); 
                case FileTypeEnum.PDF:
                    return new PdfReader(); 
                case FileTypeEnum.TXT:
                    return new TxtReader(); 
                case FileTypeEnum.OTHER:
                default:
                    return null;
            }
        }
    }
}
