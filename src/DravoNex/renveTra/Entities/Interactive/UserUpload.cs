using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 用户上传的文件
    /// </summary>
    public class UserUpload
    {
        /// <summary>
        /// 文件
        /// </summary>
        public byte[] FileData { get; set; }
        /// <summary>
        /// 扩展名
        /// </summary>
        public string ExpandName { get; set; }
        /// <summary>
        /// 客户端
        /// </summary>
        public string ClientInfo { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string EmailAddr { get; set; }
        /// <summary>
        /// 原文件名
        /// </summary>
        public string SourceFileName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public UploadType UploadType { get; set; }
    }
}
