/*
 * Turns local resume files into imported talent records, and reads and saves the per-import
 * file-count setting. The flow is: GetAllFiles collects paths from a folder tree, AddImportFile
 * wraps each path in an ImportResumeModel and splits them into supported and unsupported lists
 * while deciding whether to go on, and ImportResume takes one model through parsing, content
 * checks, duplicate search and the final import. A file reaches the talent store only when it has
 * content, a name, a phone or email, and no similar resume. The repositories are resolved once in
 * the constructor and shared by every instance method; the log methods pass entries straight to
 * their repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;
using System.Windows.Forms;
using System.IO;
using DravoNex.renveTra.HR.API.Web;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.AdoDataAccess.Factory;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    public class FileImportBll
    {
       
        // 懒惰导入文件的数量
        private const string LocalFileImportCount = "LocalFileImportCount";
        //data访问的接口
        private IResumeRepository resumeRepository;
        private ITalentRepository talentRepository;
        private IResumeSortRepository resumeSortRepository;
        private IResumeImportLogRepository repo;
        private IUploadLogRepository _resumeImportUploadLogRepository; 
        /// <summary>
        /// 获取导入的数量
        /// </summary>
        /// <returns></returns>
        public int GetImportNumber(User user)
        {
            user = null;
            // The settings repository is resolved on each call, not kept in a field like the other
            // repositories.
            var settingService = Container.Default.Resolve<ISettingRepository>();
            var settingValues = settingService.Load(user, FunctionConstNew.RESUME_PRASE);
            DravoNex.renveTra.Utilities.SettingUtil util = new DravoNex.renveTra.Utilities.SettingUtil(settingValues);
            // A missing key means the count was never saved, so 0 is returned instead of asking
            // SettingUtil for it.
            if (settingValues.ContainsKey(FunctionConst.RESUME_SETTING_IMPORTFILESCOUNT) == false)
                return 0;
            return util.Get<int>(FunctionConst.RESUME_SETTING_IMPORTFILESCOUNT);
        }

        //修改导入文件的数量
        public void SaveImportNumber(User user, int number)
        {
            user = null;
            var settingService = Container.Default.Resolve<ISettingRepository>();

            // The dictionary sent to Save holds only the file-count key, with the number written
            // in invariant-free ToString form, e.g. 50 becomes "50".
            IDictionary<string, string> settingValues = new Dictionary<string, string>();

            DravoNex.renveTra.Utilities.SettingUtil util = new DravoNex.renveTra.Utilities.SettingUtil(settingValues);
            settingValues.Add(FunctionConst.RESUME_SETTING_IMPORTFILESCOUNT, number.ToString());
            settingService.Save(user, FunctionConstNew.RESUME_PRASE, settingValues);
        }
        //选择文件夹，文件夹中是否超过最多文件数
        public void GetAllFiles(DirectoryInfo di, int maxCount, bool isNeedMessage, ref List<string> files)
        {
            FileInfo[] files_file = di.GetFiles();
            foreach (var file in files_file)
            {
                // Names that start with a dot, such as ".DS_Store", are skipped; "cv.pdf" has its
                // dot at index 2 and is kept.
                if (file.Name.IndexOf(".") != 0)
                {
                    files.Add(file.FullName);
                }
            }

            // The check runs after this folder's files are added, so the list can end up longer
            // than maxCount. Example: maxCount 3 and a folder with 5 files gives 5 entries, one
            // warning, and no descent into subfolders.
            if (files.Count > maxCount)
            {
                if (isNeedMessage)
                    MessBoxHelper.MessBoxWarning(string.Format(LocalStrings.管理_导入履历详细_文件夹包含文件过多, maxCount), LocalStrings.管理_导入履历详细_文件夹包含文件过多标题);

                return;
            }

            // Subfolders are walked depth-first only while the running total is still within
            // maxCount.
            DirectoryInfo[] dirs = di.GetDirectories();
            foreach (var dir in dirs)
            {
                GetAllFiles(dir, maxCount, isNeedMessage, ref files);
                // The warning is shown by the call where the limit was crossed; callers above it
                // only see the oversized list and stop, so the message appears once. Callers
                // detect overflow by comparing files.Count with maxCount.
                if (files.Count > maxCount)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 将文件添加到队列中
        /// </summary>
        /// <param name="filePaths">文件路径</param>
        /// <param name="isDir">是否是文件夹</param>
        /// <param name="dResult"></param>
        /// <param name="listNotSupport"></param>
        /// <returns></returns>
        public List<ImportResumeModel> AddImportFile(string[] filePaths, bool isDir, out DialogResult dResult, ref List<ImportResumeModel> listNotSupport)
        {
            int filesNotSupportCount = 0;
            Dictionary<string, int> notSupportTypes = new Dictionary<string, int>();
            List<ImportResumeModel> listResumeModel = new List<ImportResumeModel>();
            ImportResumeModel model = null;
            FileInfo file;
            foreach (var path in filePaths)
            {
                file = new FileInfo(path);
                // Oversized files are dropped silently and go into neither list, yet they still
                // count in filePaths.Length below.
                if (file.Length > SettingGuides.ImportFileMax)
                { 
                    //超出文件最大限制
                    continue;
                }
                 // FileName must be set before IsSupport is read, because the FileName setter
                 // derives FileType, and FileType sets IsSupport.
                 model = new ImportResumeModel();
                model.Id = Guid.NewGuid();
                model.FileName = path;
                model.StatusEnum = ImportStatusEnum.None;

                if (model.IsSupport)
                {
                    listResumeModel.Add(model);                   
                }
                else
                {
                    listNotSupport.Add(model);
                    filesNotSupportCount++; 
                }
            }

            //是否包含不支持的文件
            if (isDir)
            {
                //如果选择文件夹，并且所有的文件都不支持，那么提示
                if (listResumeModel.Count == 0)
                {
                    string strWarning = LocalStrings.管理_导入履历详细_导入文件夹中文件格式都不支持;
                    MessBoxHelper.MessBoxWarning(string.Format(strWarning, filesNotSupportCount),LocalStrings.管理_导入履历详细_IS也不支持); 

                    dResult = DialogResult.No;
                }
                else if ((listResumeModel.Count < filePaths.Length))
                {
                    string strImportError = LocalStrings.管理_导入履历详细_选择的文件中导入文件格式都不支持可以了;
                    string strAccpet = LocalStrings.管理_导入履历详细_继续操作导入文件;
                    dResult = MessBoxHelper.MessBoxQuestion(string.Format(strImportError, filePaths.Length, listResumeModel.Count), strAccpet, 
                        MessageBoxButtons.YesNo);
                }
                else//如果都存在就直接导入
                {
                    dResult = DialogResult.Yes;
                }
            }
            else
            {
                // For a plain file selection, unsupported files do not prompt; the only stop is
                // when no file at all is usable.
                if (listResumeModel.Count == 0)
                {
                    MessBoxHelper.MessBoxWarning(
                        LocalStrings.管理_导入履历详细_文件大小是否不小60KB导入检查,
                        LocalStrings.管理_导入履历详细_文件大小是否不小60KB导入检查标题);
                    dResult = DialogResult.No;
                }
                else
                {
                    dResult = DialogResult.Yes;
                }
            }
            // Unsupported models are handed back through listNotSupport, which the caller owns and
            // may already hold items.
            return listResumeModel;
        }


        /// <summary>
        /// 导入一份履历
        /// </summary>
        /// <param name="irModel"></param>
        /// <returns></returns>
        public ImportResumeModel ImportResume(ImportResumeModel irModel)
        {
            List<Resume> listSimilarResume = new List<Resume>();
            //解析履历
            if (irModel.Resume == null)
            {
                try
                {
                    // Parsing happens only when no Resume is attached, so a model that already
                    // carries a Resume is checked again without re-reading its file.
                    irModel.Resume = ResumeParser(irModel.FileName);
                }
                catch
                {
                    // The parser's own exception is replaced by one with a fixed localized
                    // message, so its details are not passed on.
                    throw new Exception(LocalStrings.管理_履历详细_导入解析检查状态);
                }
            }
            //履历是否为空
            if (IsEmptyResume(irModel.Resume))
            {
                // The checks run in a fixed order and the first match decides the status: empty,
                // then missing name or contact, then similar resumes, and only then import.
                irModel.StatusEnum = ImportStatusEnum.NullResume;
                irModel.Message = LocalStrings.管理_履历详细_导入解析履历检查履历是否全部为空;
            }
            else
            {
                //姓名，手机号是否缺失，如果有一个缺失则不能导入
                if (IsNameMobileFail(irModel.Resume))
                {
                    irModel.StatusEnum = ImportStatusEnum.NotNameOrMobile;
                    irModel.Message = LocalStrings.管理_履历详细_姓名和安全绑定的邮箱不存在;
                }
                else
                {
                    //在系统中检查是否有相似的履历
                    if (IsSimilarResume(irModel.Resume, out listSimilarResume))
                    {
                        // Nothing is imported here; the similar resumes are kept on the model so
                        // they can be dealt with separately.
                        irModel.StatusEnum = ImportStatusEnum.WaitDoRepeat;
                        irModel.SimilarCount = listSimilarResume.Count;
                        irModel.SimilarResumes = listSimilarResume;
                        irModel.Message = LocalStrings.管理_履历详细_履历信息和邮券箱导入系统还有相同;
                    }
                    else
                    {
                        //不重复就直接导入
                        string strMessage = string.Empty;
                        // BoleCode is cleared before import.
                        irModel.Resume.BoleCode = "";
                        // SaveToSourceFile returns null on any failure, so the import still goes
                        // ahead with no stored source path.
                        irModel.Resume.SocureFilePath = SaveToSourceFile(irModel.FileName);
                        // The copy is made before Import runs and stays in place whatever Import
                        // returns.
                        if (Import(irModel.Resume, out strMessage))
                        {
                            irModel.StatusEnum = ImportStatusEnum.ImportSuccess;
                            irModel.Message = LocalStrings.管理_履历详细_信息导入成功;
                        }
                        else
                        {
                            irModel.StatusEnum = ImportStatusEnum.ImportFail;
                            irModel.ErrorMessage = LocalStrings.错误细节 + strMessage;
                            irModel.Message = LocalStrings.管理_履历详细_信息导入失败 + strMessage;
                        }
                    }
                }
            }
            // The same model passed in is changed and returned, not a new one.
            return irModel;
        }

        /// <summary>
        /// 保存原始文件副本
        /// </summary>
        /// <param name="sourceFullPath"></param>
        /// <returns></returns>
        public string SaveToSourceFile(string sourceFullPath)
        {
            try
            {
                // Each call gets its own GUID-named folder under the application base directory,
                // so copies of files with the same name never meet.
                string sourceFileDir = AppDomain.CurrentDomain.BaseDirectory + @"Resumes/SourceFile/{0}";
                sourceFileDir = string.Format(sourceFileDir, Guid.NewGuid()); 

                if (!Directory.Exists(sourceFileDir))
                {
                    Directory.CreateDirectory(sourceFileDir);
                }

                // The copy keeps the source file's name.
                sourceFileDir = Path.Combine(sourceFileDir, Path.GetFileName(sourceFullPath));
               
                // Overwrite is set, but in a fresh GUID folder the target normally does not exist
                // yet.
                File.Copy(sourceFullPath, sourceFileDir, true);

                // Stripping the base directory leaves a path relative to it that starts with
                // "Resumes/SourceFile/".
                return sourceFileDir.Replace(AppDomain.CurrentDomain.BaseDirectory, string.Empty);
            }
            catch
            {
            }

            // Any failure in creating the folder or copying is swallowed and reported only as
            // null.
            return null;
        }
        /// <summary>
        /// 将履历导入为人才
        /// </summary>
        /// <param name="resumeBase"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Import(ResumeBase resumeBase, out string message)
        {
            message = string.Empty;

            List<ResumeBase> listBase = new List<ResumeBase>();
            listBase.Add(resumeBase);
            try
            {
                // The repository takes a list, so the single resume is wrapped in a one-item list.
                talentRepository.ImportTalentFromTempResume(listBase);
                return true;
                
            }
            catch(Exception e)
            {
                // Failures come back as false with the exception text in message, not as an
                // exception.
                message = e.Message;
                return false;
            }
        }

        //是否有相似的履历
        public bool IsSimilarResume(Resume resume, out List<Resume> listSimilar)
        {
            // The matches come back through listSimilar; ImportResume uses its count and items.
            return resumeRepository.HasSimilarResumes(resume, out listSimilar);
        }
        //用户检查所有信息是否为空
        private bool IsEmptyResume(ResumeBase resume)
        {
            // Property names are lower-cased before comparison, so these entries skip properties
            // whatever their casing.
            string[] notEmptyColumns = new string[] { "id", "createhrid", "createtime", "workyearspan", "customfield", "worklanguages", "workexperiences", "eduexperiences" };
            Type type = resume.GetType();
            foreach (var item in type.GetProperties())
            {
                if (notEmptyColumns.Contains(item.Name.ToLower()))
                    continue;

                // A value-type property boxes to a non-null object, so unless its name is in the
                // skip list it alone makes the resume count as non-empty. An empty string is also
                // non-null and counts as content.
                var value = type.GetProperty(item.Name).GetValue(resume, null);
                if (value != null)
                {
                    // The two experience list types count as content only when they have at least
                    // one item; an empty list is treated like null.
                    if (value.GetType() == typeof(List<ResumeWorkExperience>))
                    {
                        if (((List<ResumeWorkExperience>)value).Count > 0)
                            return false;
                    }
                    else if (value.GetType() == typeof(List<ResumeEduExperience>))
                    {
                        if (((List<ResumeEduExperience>)value).Count > 0)
                            return false;
                    }
                    else
                        return false;
                }
            }
            // True only when every property that was checked was null or an empty experience list.
            return true;
        }
        //检查姓名和手机号
        private bool IsNameMobileFail(ResumeBase resume)
        {
            // The name is required, plus at least one of mobile and email. Example: name "Li",
            // blank mobile and an email gives false, so the resume may be imported; a blank name
            // gives true whatever the contacts hold.
            return string.IsNullOrWhiteSpace(resume.Name) || (string.IsNullOrWhiteSpace(resume.MobilePhone) && string.IsNullOrWhiteSpace(resume.Email));
        }
       
        //解析文件
        private Resume ResumeParser(String path)
        {
            // Only the first parsed resume is used, even when the parser returns several.
            List<Resume> resumeParsers = ResumeDetailParser.ParseByFilePath(path);
            if (resumeParsers != null && resumeParsers.Count > 0)
            {
                return resumeParsers[0];
            }
            // When nothing is parsed an empty Resume is returned instead of null, and
            // ImportResume's empty check then decides its status.
            return new Resume();
        }
        //更新履历表
        public bool Update(Resume resume, out string Message)
        {
            Message = string.Empty;
            try
            {
                // Success and failure both come back as a localized message; on failure the
                // exception text is added to it.
                resumeRepository.Update(resume);
                //简历更新成功
                Message = LocalStrings.管理_履历详细_简历更新成功;
                return true;
            }
            catch (System.Exception ex)
            {
                //简历更新失败
                Message = LocalStrings.管理_履历详细_简历更新失败+ ex.Message;
                return false;
            }
        }
        //插入履历表
        public bool Insert(ResumeBase resumeBase, out string Message)
        {
            Message = string.Empty;
            try
            {
                //这个是导入简历为人才。
                talentRepository.ImportTalentFromTempResume(new List<ResumeBase>() { resumeBase});
                //简历插入成功

                Message = LocalStrings.管理_履历详细_简历插入成功;
                return true;
            }
            catch (System.Exception ex)
            {
                //简历插入失败
                Message = LocalStrings.管理_履历详细_简历插入失败+ ex.Message;
                return false;
            }
        }
        //写入导入日志
        public void WriteLog(ResumeImportLog log)
        {
            repo.Save(log);
        }

        //更新导入日志
        public void UpdateLog(ResumeImportLog log)
        {
            repo.Update(log);
        }
        //获取导入日志
        public IList<ResumeImportLog> GetLogs(Guid userid)
        {
            return repo.Get(userid);
        }


        //写入上传日志
        internal void AddResumeUploadLog(DravoNex.renveTra.Entities.Interactive.ResumeImportLog requestInfo)
        {
            _resumeImportUploadLogRepository.Save(requestInfo);

        }
        //写入一次导入的统计日志
        internal void WriteInteractiveLog(DravoNex.renveTra.Entities.Interactive.ResumeImportLog log)
        {
            // Interactive statistics logs go to the same upload-log repository as
            // AddResumeUploadLog.
            AddResumeUploadLog(log);
        }

        //获取解析文件的排序名
        public string GetSortNamesByFullPathList(List<string> fullPathList)
        {
            // Lookup by full path is left entirely to the sort repository.
            return resumeSortRepository.GetSortNamesByFullPathList(fullPathList);
        }

        /// <summary>
        /// Every repository field is filled here from Container.Default, except the upload-log
        /// repository, which comes from LogFactory; all instance methods except the settings pair
        /// depend on these fields.
        /// </summary>
        public FileImportBll()
        {
            resumeRepository = Container.Default.Resolve<IResumeRepository>();
            talentRepository = Container.Default.Resolve<ITalentRepository>();
            resumeSortRepository = Container.Default.Resolve<IResumeSortRepository>();
            repo = Container.Default.Resolve<IResumeImportLogRepository>();
            _resumeImportUploadLogRepository = LogFactory.GetResumeImportUploadLog();
        }
    }

}
