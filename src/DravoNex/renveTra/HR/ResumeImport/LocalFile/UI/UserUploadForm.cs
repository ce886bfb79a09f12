/*
 * Lets the user send the source file of a resume that failed to import, zipped, together with a
 * typed description of the problem. The OK handler checks that the file exists and is under the
 * configured size limit, zips it to a fixed path and builds a UserUpload request, then hands it to
 * a BackgroundWorker while a progress form is shown. The worker's completion handler closes the
 * progress form and either reports success and closes the dialog, or shows the failure message and
 * re-enables OK. The zip path and progress form are shared between the click handler and the
 * completion handler.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.ResumeImport.BLL;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.Zip;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile.UI
{
    public partial class UserUploadForm : ExtForm
    {
        #region Const
        private const string Title = "发送出错简历";
        private const string SendSuccMess = "出错简历源文件发送成功！";
        private const string SendFailMess = "出错简历源文件发送失败！";
        private const string ZipFailMess = "文件压缩失败，无法发送！";
        private const string MaxSizeLimit= "文件大小超过最大限制";
        private const string ReadFileFail = "网络环境异常，暂时无法发送，请稍后再试。";
        private const string FileNotFound = "需要发送的简历文件不存在，无法发送！";
        #endregion

        #region Fields
        private string zipFileName;
        private int fileSize;
        private User CurrentUser;
        private BackgroundWorker worker;
        private ImportResumeModel model;
        private UploadProgressForm progressForm;
        #endregion


        #region Ctor
        public UserUploadForm(ImportResumeModel model)
        {
            InitializeComponent();

            // The zip path is fixed, so each send overwrites the same file; the completion handler
            // deletes it whether or not the upload succeeded.
            this.zipFileName = Application.StartupPath + @"\simpleRecord.zip";
            this.model = model;
            this.CurrentUser = AddinAccess.UserManager.CurrentUser;
            // The limit is in whole megabytes, since the OK handler compares it with the file
            // length divided by 1024*1024; int.Parse throws if the setting is missing or not
            // numeric, so construction fails.
            this.fileSize = int.Parse(ConfigurationManager.AppSettings.Get("FileSizeLimit"));
            InitialUploadWorker();
        }
        #endregion

        #region Initial
        /// <summary>
        /// DoWork runs on a thread-pool thread; RunWorkerCompleted is raised back on the UI thread
        /// that started the worker, so it may touch the form's controls.
        /// </summary>
        private void InitialUploadWorker()
        {
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(containerTimer_Tick);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }
        #endregion

        #region Events
        /// <summary>
        /// Result is true only when Upload returned true; if the worker caught an exception, Result
        /// stays null and the failure branch runs.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressForm.FinishProgress();
            if (e.Result is bool && (bool)e.Result)
            {
                MessBoxHelper.MessBoxSuccess(this, SendSuccMess, Title);
                this.Close();
            }
            else
            {
                this.m_errorLbl.Text = SendFailMess;
                this.m_okBtn.Enabled = true;
            }
            File.Delete(zipFileName);
        }

        /// <summary>
        /// The size check uses integer division: with a limit of 5, a file of 5,242,880 bytes gives
        /// 5 and is rejected, while 5,242,879 bytes gives 4 and is accepted, so only files strictly
        /// under the limit pass.
        /// </summary>
        private void m_okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                m_errorLbl.Text = string.Empty;
                m_okBtn.Enabled = false;
                FileInfo fileInfo = new FileInfo(model.FileName);
                if (!fileInfo.Exists)
                {
                    m_errorLbl.Text = FileNotFound;
                    return;
                }
                else if (fileInfo.Length / (1024 * 1024) >= fileSize)
                {
                    m_errorLbl.Text = MaxSizeLimit + fileSize + "M。";
                    return;
                }

                if (!ZipClass.Zip(model.FileName, zipFileName))
                {
                    m_errorLbl.Text = ZipFailMess;
                    return;
                }

                progressForm = new UploadProgressForm(100, 0);
                progressForm.Show(this);
                progressForm.ProgressValue = 10;
                UserUpload userUpload = CreateUserUpload();
                if (userUpload == null)
                {
                    m_errorLbl.Text = ReadFileFail;
                    return;
                }
                // The request travels to the worker as e.Argument.
                worker.RunWorkerAsync(userUpload);
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Resume, SendFailMess);
                m_errorLbl.Text = SendFailMess;
            }
        }

        private void m_cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region CreateData
        /// <summary>
        /// Reads the zip written by the OK handler, so it must run after zipping; any failure, such
        /// as the zip being unreadable, returns null and the caller shows the network message.
        /// Content joins the import status name with the user's description.
        /// </summary>
        private UserUpload CreateUserUpload()
        {
            UserUpload userUpLoad = new UserUpload();
            try
            {
                userUpLoad.FileData = File.ReadAllBytes(zipFileName);
                userUpLoad.ExpandName = ".zip";
                userUpLoad.ClientInfo = Environment.OSVersion.VersionString + ";" + SystemInfoUtil.GetOfficeHighestVersionCode();
                userUpLoad.Content = "错误代码：" + model.StatusEnum.ToString() + "\n描述：" + m_problemTxt.Text;
                userUpLoad.UserName = CurrentUser.UserName;
                userUpLoad.EmailAddr = CurrentUser.Email;
                userUpLoad.SourceFileName = GetFileShowName();
                userUpLoad.UploadType = UploadType.ErrorResume;
                return userUpLoad;
            }
            catch
            {
                return null;
            }
        }
        #endregion


        #region Work Method
        private void UserUploadForm_Load(object sender, EventArgs e)
        {
            this.m_fileNamelbl.Text = GetFileShowName();
            this.m_fileIcon.Image = FileHelper.GetFileImage(model.FileName, new Size(24, 24));
        }

        /// <summary>
        /// Clicking into the description box clears any earlier error so the user can retry.
        /// </summary>
        private void m_proplemTxt_MouseClick(object sender, MouseEventArgs e)
        {
            this.m_errorLbl.Text = string.Empty;
        }

        /// <summary>
        /// Despite its name, this is the worker's DoWork handler; an exception is logged and leaves
        /// Result unset, which the completion handler treats as failure.
        /// </summary>
        private void containerTimer_Tick(object sender, DoWorkEventArgs e)
        {
            try
            {
                UploadFileManager manager = new UploadFileManager();
                e.Result = manager.Upload((UserUpload)e.Argument);

            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Resume, SendFailMess);
            }
        }
        #endregion

        #region 获取简历名称
        private string GetFileShowName()
        {
            // FName is the file name with its extension (no folder); the shown name is its stem
            // followed by ExtendName.
            string name = Path.GetFileNameWithoutExtension(model.FName);
            string expendName = model.ExtendName;

            // Long names are cut so the whole string is at most 39 characters: a 45-character stem
            // with ".docx" totals 50, so 33 characters of the stem are kept, then "…" and ".docx".
            if (name.Length + expendName.Length > 40)
            {
                return name.Substring(0, 38 - expendName.Length) + "…" + expendName;
            }
            else
            {
                return name + expendName;
            }
        }
        #endregion
    }
}
