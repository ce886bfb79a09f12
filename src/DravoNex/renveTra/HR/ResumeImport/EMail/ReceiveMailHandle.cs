using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API.Email.POP3;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;
using LumiSoft.Net.POP3.Client;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 处理收取到的一封邮件：保存邮件文件、判断过滤词、写入简历邮件库；读取和保存附件
    /// </summary>
    public class ReceiveMailHandle : IDisposable
    {
        /// <summary>邮件文件保存的目录（程序目录下）</summary>
        private const string MailFolder = "MailData";

        private string mailAddress;
        private Mail_Message message;
        private ResumeMail resumeMail;
        private MailReceivedRecord record;

        /// <summary>当前处理的邮件</summary>
        public ResumeMail ResumeMail
        {
            get { return resumeMail; }
        }

        /// <summary>
        /// 邮件文件的保存目录
        /// </summary>
        public static string GetMailFolder()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MailFolder);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }

        /// <summary>
        /// 读入服务器上的一封邮件并保存为本地文件
        /// </summary>
        /// <param name="address">收件邮箱</param>
        /// <param name="mail">服务器邮件</param>
        public void Initialize(string address, POP3_ClientMessage mail)
        {
            mailAddress = address;
            byte[] data = mail.MessageToByte();
            message = Mail_Message.ParseFromByte(data);

            string mailId = Guid.NewGuid().ToString();
            string path = Path.Combine(GetMailFolder(), mailId + ".eml");
            File.WriteAllBytes(path, data);

            resumeMail = new ResumeMail();
            resumeMail.MailId = mailId;
            resumeMail.MailAddress = address;
            resumeMail.Subject = message.Subject ?? string.Empty;
            resumeMail.From = message.FromAddress;
            resumeMail.Receiver = address;
            resumeMail.ReceiveTime = message.Date == DateTime.MinValue ? DateTime.Now : message.Date;
            resumeMail.Body = message.BodyHtmlText ?? message.BodyText ?? string.Empty;
            // a mail with only an HTML body gives its text, which the detail shows and the import parses
            resumeMail.MailText = message.BodyText ?? DravoNex.renveTra.HR.API.HtmlTextExtractor.ToText(message.BodyHtmlText);
            resumeMail.MHTPath = path;
            resumeMail.Status = (int)StatusEnum.Undo;
            resumeMail.MailAttachs = new List<ResumeMailAttach>();
            MIME_Entity[] attachments = message.Attachments;
            for (int i = 0; attachments != null && i < attachments.Length; i++)
            {
                resumeMail.MailAttachs.Add(new ResumeMailAttach
                {
                    MailId = mailId,
                    MailPath = path,
                    AttachIndex = i,
                    AttachName = GetAttachName(attachments[i], i),
                    AttachStatus = (int)StatusEnum.Undo
                });
            }

            record = new MailReceivedRecord();
            record.ID = Guid.NewGuid();
            record.MailAddress = address;
            record.MailServerID = mail.UID ?? mail.SequenceNumber.ToString();
            record.UserID = UserManager.CurrentUser.UserId;
        }

        /// <summary>
        /// 邮件是否被过滤（设了包含关键字，标题和正文却不含任一关键字）
        /// </summary>
        public bool IsSkip(IList<string> filterWords)
        {
            bool matched = false;
            if (filterWords != null && resumeMail != null)
            {
                string text = resumeMail.Subject + " " + resumeMail.MailText;
                var words = filterWords.Where(word => !string.IsNullOrEmpty(word)).ToList();
                matched = words.Count > 0 && !words.Any(word => text.Contains(word));
            }
            if (resumeMail != null)
            {
                resumeMail.FilterFlag = matched;
            }
            return matched;
        }

        /// <summary>
        /// 保存邮件到简历邮件库
        /// </summary>
        public void SaveMail()
        {
            var repository = Container.Default.Resolve<IResumeMailRepository>();
            repository.Insert(resumeMail, record, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// 读取附件的内容
        /// </summary>
        public static byte[] ReadAttachment(ResumeMailAttach attach)
        {
            return POP3Helper.ReadAttachment(attach.AttachIndex, attach.MailPath);
        }

        /// <summary>
        /// 把附件保存到临时目录（文件名中的非法字符换成 '.'），返回保存的路径
        /// </summary>
        public static string SaveAttachmentToLocal(ResumeMailAttach attach)
        {
            string path = Path.Combine(Path.GetTempPath(), StaticUtility.ReplaceInvalidCharInFileName(attach.AttachName, '.'));
            byte[] data = ReadAttachment(attach);
            if (data == null)
            {
                throw new ArgumentException("Attachment not found.");
            }
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// 读取附件的信息和文本
        /// </summary>
        public static FileInformation ReadAttachmentText(ResumeMailAttach attach)
        {
            string path = SaveAttachmentToLocal(attach);
            var info = new FileInformation();
            info.FileName = path;
            info.FileSize = new FileInfo(path).Length;
            info.Text = new DravoNex.renveTra.HR.API.FileReaderHelper().ReadText(path);
            return info;
        }

        private static string GetAttachName(MIME_Entity entity, int index)
        {
            string name = null;
            if (entity.ContentDisposition != null)
            {
                name = entity.ContentDisposition.Param_FileName;
            }
            if (string.IsNullOrEmpty(name) && entity.ContentType != null)
            {
                name = entity.ContentType.Param_Name;
            }
            return string.IsNullOrEmpty(name) ? "attach" + index : name;
        }

        public void Dispose()
        {
            if (message != null)
            {
                message.Dispose();
                message = null;
            }
        }
    }
}
