using System;
using System.IO;
using System.IO.Compression;

namespace DravoNex.renveTra.Utilities.Zip
{
    /// <summary>
    /// 文件压缩
    /// </summary>
    public static class ZipClass
    {
        /// <summary>
        /// Packs one file into a new zip file (an existing one is replaced); false when it fails.
        /// </summary>
        public static bool Zip(string fileName, string zipFileName)
        {
            try
            {
                if (File.Exists(zipFileName))
                {
                    File.Delete(zipFileName);
                }
                using (FileStream zipStream = new FileStream(zipFileName, FileMode.Create))
                using (ZipArchive archive = new ZipArchive(zipStream, ZipArchiveMode.Create))
                using (FileStream source = File.OpenRead(fileName))
                using (Stream entry = archive.CreateEntry(Path.GetFileName(fileName)).Open())
                {
                    source.CopyTo(entry);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
