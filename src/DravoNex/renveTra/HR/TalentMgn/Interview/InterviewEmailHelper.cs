using System.Collections.Generic;
using System.IO;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试通知邮件的辅助方法
    /// </summary>
    public static class InterviewEmailHelper
    {
        /// <summary>
        /// 发给面试官的简历附件：把每份简历的源文件复制到临时目录（以候选人姓名命名），返回复制后的路径。
        /// attachResume 为 false 时不附简历；tempDirectory 为 null 时用系统临时目录。
        /// </summary>
        public static IEnumerable<string> GetAttachTempUrlList(IList<TempResume> resumes, string tempDirectory, bool attachResume)
        {
            List<string> paths = new List<string>();
            if (!attachResume || resumes == null)
            {
                return paths;
            }
            string directory = tempDirectory ?? Path.GetTempPath();
            Directory.CreateDirectory(directory);
            foreach (TempResume resume in resumes)
            {
                if (string.IsNullOrEmpty(resume.SocureFilePath) || !File.Exists(resume.SocureFilePath))
                {
                    continue;
                }
                string name = string.IsNullOrWhiteSpace(resume.Name) ? resume.BoleCode : resume.Name;
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    name = name.Replace(c, '_');
                }
                string target = Path.Combine(directory, name + Path.GetExtension(resume.SocureFilePath));
                File.Copy(resume.SocureFilePath, target, true);
                paths.Add(target);
            }
            return paths;
        }
    }
}
