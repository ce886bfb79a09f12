namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 附件文件信息
    /// </summary>
    public class FileInformation
    {
        /// <summary>文件名</summary>
        public string FileName { get; set; }

        /// <summary>文件大小（字节）</summary>
        public long FileSize { get; set; }

        /// <summary>文件文本内容</summary>
        public string Text { get; set; }
    }
}
