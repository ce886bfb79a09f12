// Stand-in for the vendor's file-upload web service client (README, "Stand-ins and placeholders": outside services get
// plain stand-ins; the URL setting points at 127.0.0.1). It posts the zipped file to the configured address.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.HR.ResumeImport.BLL
{
    /// <summary>
    /// 上传导入失败的文件
    /// </summary>
    public class UploadFileManager
    {
        /// <summary>appSettings 中上传地址的键</summary>
        private const string UploadUrlKey = "UploadFileUrl";

        /// <summary>
        /// 上传文件，成功返回 true
        /// </summary>
        public bool Upload(UserUpload upload)
        {
            if (upload == null || upload.FileData == null)
            {
                return false;
            }
            string url = ConfigurationManager.AppSettings[UploadUrlKey];
            try
            {
                using (var client = new WebClient())
                {
                    client.QueryString = new NameValueCollection
                    {
                        { "user", upload.UserName },
                        { "email", upload.EmailAddr },
                        { "file", upload.SourceFileName },
                        { "ext", upload.ExpandName }
                    };
                    client.UploadData(url, upload.FileData);
                }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
