/*
 * Static helpers for file and folder handling, for turning images into byte arrays and back, and
 * for classifying files by extension. Text reads and writes use the GBK code page when no encoding
 * is passed. A cache file under AttachmentsCache in the application base directory holds a list of
 * attachment paths. SaveAttachmentPaths writes each path after a full-width separator, and
 * LoadAttachmentPaths splits them back out. GetFileType maps extensions to FileTypeEnum values,
 * while GetFileImage maps a smaller set to bundled icons and otherwise uses the shell's associated
 * icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DravoNex.renveTra.Entities;
using System.IO;
using LumiSoft.Net.MIME;
using LumiSoft.Net.Mail;
using System.Drawing;
using DravoNex.renveTra.Utilities;
using System.Resources;
using DravoNex.renveTra.Resources;



namespace DravoNex.renveTra.HR.API
{
    public class FileHelper
    {
        /// <summary>
        /// This full-width semicolon joins the cached attachment paths, so a path that itself
        /// contains it comes back as two entries on load.
        /// </summary>
        private static char attachmentSeparator = '；';

        #region 文件操作

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="file">带路径的文件名</param>
        public static string ReadFile(string file)
        {
            // The encoding is fixed to GBK, the simplified-Chinese code page, so files saved in
            // another encoding may decode into wrong characters.
            return ReadFile(file, Encoding.GetEncoding("GBK"));
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="file">带路径的文件名</param>
        public static string ReadFile(string file, Encoding encoding)
        {
            // Opens for read access only, so read-only files and files others are reading can be read.
            FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
            string str = "";

            // 创建一个读取器
            using (StreamReader sr = new StreamReader(fs, encoding))
            {
                // 读取文本内容
                str = sr.ReadToEnd();
            }

            // Disposing the StreamReader has already closed the underlying stream, so this second
            // close has no further effect.
            fs.Close();
            return str;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="path">带路径的文件名</param>
        /// <param name="context">内容</param>
        public static void WriteFile(string path, string context)
        {
            // GBK matches ReadFile's default, so text that GBK can represent survives a write and
            // read that both use the defaults.
            WriteFile(path, context, Encoding.GetEncoding("GBK"));
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="path">带路径的文件名</param>
        /// <param name="context">内容</param>
        /// <param name="encoding"></param>
        public static void WriteFile(string path, string context, Encoding encoding)
        {
            // Deleting first makes the new content replace the file. Without it, OpenOrCreate
            // overwrites only the leading bytes and leaves old trailing content when the new text
            // is shorter.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            // 拿到文件流
            using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                // The whole string is encoded into one buffer before writing, so memory use grows
                // with the length of the content.
                byte[] contextByte = encoding.GetBytes(context);
                // 写入到文件流
                fs.Write(contextByte, 0, contextByte.Length);
                // 清数据缓冲区
                fs.Flush();
                fs.Close();
            }
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path">文件夹路径</param>
        public static void CreateFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 获取指定文件夹路径下的文件个数
        /// </summary>
        /// <param name="srcPath">指定的路径</param>
        /// <returns>指定文件夹路径下的文件个数</returns>
        public static int GetFileNum(String srcPath)
        {
            // Counts files recursively, and folders themselves add nothing. For example, 2 files
            // at the top plus 3 in one subfolder gives 5.
            int num = 0;

            try
            {
                String[] strDirs = Directory.GetFileSystemEntries(srcPath);

                //遍历获取的文件夹，获得文件夹路径
                foreach (String path in strDirs)
                {
                    //判断path是文件路径还是目录路径,是目录路径则进行递归，得到子目录中的文件个数
                    if (Directory.Exists(path))
                    {
                        num += GetFileNum(path);
                    }
                    else
                    {
                        num++;
                    }
                }
            }
            catch
            {
                // The exception is rethrown unchanged, so a missing or inaccessible folder
                // surfaces to the caller.
                throw;
            }

            return num;
        }

        /// <summary>
        /// 获取指定文件夹下的所有文件
        /// </summary>
        /// <param name="dirFullPath">指定文件夹路径</param>
        /// <returns>指定文件夹路径下所有文件完整路径的数组</returns>
        public static string[] GetDirFiles(string dirFullPath)
        {
            // Only the top folder is listed, unlike GetFileNum. A folder that does not exist gives
            // null rather than an empty array.
            if (Directory.Exists(dirFullPath))//返回指定文件夹路径下所有文件完整路径的数组
            {
                //SearchOption搜索选项定义了搜索对象是只包含当前目录还是可以对子目录进行递归
                return Directory.GetFiles(dirFullPath, "*.*", SearchOption.TopDirectoryOnly);
            }

            return null;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dir">文件夹dir</param>
        public static void DeleteFolder(string dir)
        {
            // Works depth-first: each file is deleted and each subfolder emptied and removed
            // before the folder itself, because the non-recursive Directory.Delete fails on a
            // folder that still has content.
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fi = new FileInfo(d);
                    // A read-only file cannot be deleted, so the attribute is cleared first. The
                    // check looks for "ReadOnly" in the flags' text form, such as "ReadOnly,
                    // Archive".
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                    {
                        fi.Attributes = FileAttributes.Normal;
                    }
                    File.Delete(d);//直接删除其中的文件
                }
                else
                {
                    DeleteFolder(d);//递归删除子文件
                }
            }

            Directory.Delete(dir);//删除已空文件夹
        }

        /// <summary>
        /// 获取文件类型
        /// </summary>
        /// <param name="fi">文件信息</param>
        /// <returns>文件类型</returns>
        public static FileTypeEnum GetFileType(FileInfo fi)
        {
            string fileExtension = fi.Extension;
            // Lower-casing makes the match case-insensitive, so ".DOCX" maps to WORD. A name
            // without an extension has an empty Extension and falls to OTHER.
            switch (fileExtension.ToLower())
            {
                case ".html":
                case ".htm":
                    return FileTypeEnum.HTML;
                case ".mht":
                    return FileTypeEnum.MHT;
                case ".xls":
                case ".xlsx":
                    return FileTypeEnum.EXCEL;
                case ".doc":
                case ".docx":
                    return FileTypeEnum.WORD;
                case ".pdf":
                    return FileTypeEnum.PDF;
                case ".ppt":
                    return FileTypeEnum.PPT;
                case ".eml":
                    return FileTypeEnum.EML;
                case ".txt":
                    return FileTypeEnum.TXT;
                case ".rar":
                    return FileTypeEnum.RAR;
                default:
                    return FileTypeEnum.OTHER;
            }
        }

        public static FileTypeEnum GetFileType(string filePath)
        {
            // The path goes through ReplaceInvalidCharInFileName with '.' before the FileInfo is
            // built, and only the resulting extension is used.
            FileInfo fi = new FileInfo(filePath.ReplaceInvalidCharInFileName('.'));

            return GetFileType(fi);
        }

        /// <summary>
        /// 保存邮件附件路径数据
        /// </summary>
        /// <param name="Attachments">附件路径列表</param>
        public static void SaveAttachmentPaths(List<string> Attachments)
        {
            // A null list leaves any existing cache file untouched, whereas an empty list
            // overwrites it with an empty file.
            if (Attachments == null)
            {
                return;
            }

            string folder = AppDomain.CurrentDomain.BaseDirectory + "AttachmentsCache\\";
            string file = folder + "EmailAttachments.ini";
            string context = string.Empty;

            foreach (string attachment in Attachments)
            {
                // Every path gets a leading separator, so ["a.doc", "b.xls"] becomes
                // "；a.doc；b.xls", the layout LoadAttachmentPaths expects.
                context += attachmentSeparator + attachment;
            }

            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            // Written with the GBK default, the same one LoadAttachmentPaths reads with.
            FileHelper.WriteFile(file, context);
        }

        /// <summary>
        /// 加载邮件附件路径数据
        /// </summary>
        /// <returns>附件路径列表</returns>
        public static List<string> LoadAttachmentPaths()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + "AttachmentsCache\\EmailAttachments.ini";

            if (File.Exists(file))
            {
                // Because of the leading separator the first item is always an empty string, so it
                // is skipped; an empty file gives an empty list.
                return FileHelper.ReadFile(file).Split(attachmentSeparator).Skip(1).ToList();
            }

            // A missing cache file gives an empty list rather than null.
            return new List<string>();
        }

        #endregion

        #region Blob转换

        /// <summary>
        /// 字节转图片
        /// </summary>
        /// <param name="bytes">字节类型</param>
        /// <returns>图片</returns>
        public static Image ConvertByteToImage(Byte[] bytes)
        {
            if (bytes == null)
            {
                return null;
            }

            Image result = null;

            // Image.FromStream needs its stream open for the image's whole life, so this stream
            // is left open for the image to use.
            MemoryStream ms = new MemoryStream();
            {
                try
                {
                    ms.Write(bytes, 0, bytes.Length);
                    result = Image.FromStream(ms);
                }
                catch
                {
                    // Bytes that do not decode as an image give null instead of an exception, the
                    // same result as null input.
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// 图片转字节
        /// </summary>
        /// <param name="image">图片</param>
        /// <returns>字节类型</returns>
        public static Byte[] ConvertImageToByte(Image image)
        {
            if (image == null)
            {
                return null;
            }

            Byte[] result = null;

            using (MemoryStream ms = new MemoryStream())
            {
                try
                {
                    // The image is always saved as PNG, whatever its source format, so a JPEG
                    // comes back as PNG bytes.
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    result = ms.ToArray();
                }
                catch
                {
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// 获取文件图片
        /// </summary>
        /// <param name="fileName">文件路径</param>
        /// <param name="size">大小</param>
        /// <returns>文件图片</returns>
        public static Image GetFileImage(string fileName, Size size)
        {
            Image image = null;
            FileInfo fileInfo = new FileInfo(fileName);

            // Unlike GetFileType, this match is case-sensitive, so ".DOCX" gets no bundled icon
            // and falls through to the associated-icon lookup.
            switch (fileInfo.Extension)
            {
                //WEB文件
                case ".mht":
                case ".html":
                case ".htm":
                    {
                        image = ResV2.html;
                        break;
                    }
                // excel表格
                case ".xls":
                case ".xlsx":
                    {
                        image = ResV2.excel;
                        break;
                    }
                //word文档
                case ".doc":
                case ".docx":
                    {
                        image = ResV2.word;
                        break;
                    }
                //文本
                case ".txt":
                    {
                        image = ResV2.text;
                        break;
                    }
                default:
                    break;
            }

            if (image == null)
            {
                // The shell icon is read only for an existing file, so a missing file with an
                // unmatched extension returns null.
                if (File.Exists(fileInfo.FullName))
                {
                    //获取图片
                    image = System.Drawing.Icon.ExtractAssociatedIcon(fileInfo.FullName).ToBitmap();
                }
            }

            //调整图片大小
            if (image != null)
            {
                // The image is stretched to exactly the requested width and height, without
                // keeping its aspect ratio.
                image = image.GetThumbnailImage(size.Width, size.Height, null, IntPtr.Zero);
            }

            return image;
        }
        #endregion
    }
}
