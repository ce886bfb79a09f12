/*
 * Runs a batch import of local résumé files and shows its progress, results and history in one
 * user control. A file or folder pick goes through StartImport, which asks FileImportBll for
 * import models, then starts a background STA thread (ImportResumes) and a second watcher thread
 * (WatchImport). The import thread processes one model at a time and marshals each result onto the
 * UI thread with Invoke, so the counters and result rows change only there; the watcher waits for
 * the end or for a stop request, then saves the import log and fills the per-file-type statistics
 * log. The Status property switches the panels between the initial, importing and complete
 * layouts. After completion, result dialogs can change a model's status, which adjusts the
 * counters and rewrites the same log record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.Properties;
using FileImportLog = DravoNex.renveTra.Entities.ResumeImportLog;
using InteractiveImportLog = DravoNex.renveTra.Entities.Interactive.ResumeImportLog;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    public partial class FileImportPartialControl : UserControl
    {

        /// <summary>
        /// Statistics record for the latest import run; it is created in CreateInteractiveLog,
        /// filled by the watcher when the run ends, and written out and cleared at the start of the
        /// next run.
        /// </summary>
        InteractiveImportLog _comSumResumeImportLog;
        /// <summary>
        /// Set once through the MenuItemControl property; its Click toggles between the import view
        /// and the log view.
        /// </summary>
        MenuItemControl _menuItem;

        /// <summary>
        /// Running total of successful imports, loaded by GetFileLog and raised by one for each
        /// success counted during or after a run.
        /// </summary>
        private int _sumSucImportCount = 0;

        /// <summary>
        /// Captured in the constructor and used as the owner of every count and log read or written
        /// here.
        /// </summary>
        private User _currentUser;
        /// <summary>
        /// Created in Load, or earlier by GetFileLog or queryFileLog if either runs first;
        /// SetSumResumes and StartImport need it to be non-null.
        /// </summary>
        private FileImportBll _fileImportBll;
        /// <summary>
        /// 待导入的简历
        /// </summary>
        private List<ImportResumeModel> _importModels;
        /// <summary>
        /// 未导入的文件
        /// </summary>
        private List<ImportResumeModel> _notImportModels;
        /// <summary>
        /// 选择的文件数量
        /// </summary>
        private int _fileCount;
        /// <summary>
        /// 一次最多导入的文件数量
        /// </summary>
        private int _maxFileCount;
        /// <summary>
        /// Stop flag shared by the UI thread, the import thread and the watcher thread; the import
        /// loop checks it before each model.
        /// </summary>
        private bool _isUserStopImport;
        /// <summary>
        /// Id of the most recent log record from WriteLog, reused by UpdateLog when result dialogs
        /// change a status.
        /// </summary>
        private Guid _logId;
        /// <summary>
        /// Reused file list for folder imports, cleared before each scan.
        /// </summary>
        private List<string> _folderFiles;
        /// <summary>
        /// The worker thread of the current run; the watcher polls its ThreadState.
        /// </summary>
        private Thread _importThread;
        /// <summary>
        /// Per-run result counters, reset by initCount and written into the import log by
        /// SaveImportLog.
        /// </summary>
        private int _successCount;
        private int _similarCount;
        private int _nameCount;
        private int _nullCount;
        private int _notSupportCount;
        private int _cancelCount;
        private int _giveUpCount;
        /// <summary>
        /// Counts failures whose exception message matched the document-could-not-be-opened
        /// patterns; it changes the empty-résumé row text.
        /// </summary>
        private int _noXATitleCount;
        /// <summary>
        /// 已处理的简历数量
        /// </summary>
        private int _importedCount;
        /// <summary>
        /// All import log records of the current user, paged in memory by QueryFileLog.
        /// </summary>
        private IList<FileImportLog> _fileLogs;
        /// <summary>
        /// Host control whose SumCount is kept in step with successful imports; AddResultCount and
        /// SaveImportLog use it without a null check, so it must be set before an import starts.
        /// </summary>
        private FileImportControl _fileImportControl;

        /// <summary>
        /// Sets the 500-file limit and an empty log id before the designer controls exist, then
        /// wires each result row to its viewer.
        /// </summary>
        public FileImportPartialControl()
        {
            // Read once, so a later change of the current user is not seen by this control.
            _currentUser = UserManager.CurrentUser;
            _maxFileCount = 500;
            _logId = Guid.Empty;
            InitializeComponent();
            // 导入日志窗口在 Load 之前绑定日志
            dgvQueryFileLog.AutoGenerateColumns = false;
            // Needs InitializeComponent to have run, because it assigns actions to the result row
            // controls.
            BindResultActions();
            SetDoubleBuffer();
        }

        /// <summary>
        /// Turns on user painting and double buffering so the control redraws without flicker when
        /// it is resized.
        /// </summary>
        void SetDoubleBuffer()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Clicking a result row calls its Action; every target method does nothing unless Status
        /// is Complete.
        /// </summary>
        void BindResultActions()
        {
            icResultSuccess.Action = new Action(ShowSuccessResumes);
            icResultReapeat.Action = new Action(ShowRepeatResumes);
            icResultName.Action = new Action(ShowNoNameResumes);
            icResultNull.Action = new Action(ShowNullResumes);
        }

        /// <summary>
        /// Host whose SumCount shows the user's total imported résumés.
        /// </summary>
        public FileImportControl FileImportControl
        {
            get { return _fileImportControl; }
            set { _fileImportControl = value; }
        }

        /// <summary>
        /// Accepts only the first assignment, so the Click handler is attached once; any later
        /// value is ignored.
        /// </summary>
        public MenuItemControl MenuItemControl
        {
            get { return _menuItem; }
            set
            {
                if (_menuItem == null)
                {
                    _menuItem = value;
                    value.Click += new EventHandler(MenuItem_Click);
                }
            }
        }

        /// <summary>
        /// The item's title text is the state: while it shows the records caption, a click loads
        /// and shows the log view and changes the caption; otherwise it returns to the import
        /// panel.
        /// </summary>
        void MenuItem_Click(object sender, EventArgs e)
        {
            MenuItemControl item = sender as MenuItemControl;
            if (item.Title == "导入记录")
            {
                item.Title = "返回导入";
                GetFileLog(false);
                return;
            }
            item.Title = "导入记录";
            pnlFileImport.BringToFront();
        }

        /// <summary>
        /// 历史成功导入文件数量
        /// </summary>
        public int SumSucImportCount
        {
            // Only holds a loaded value after GetFileLog(true) has run.
            get { return _sumSucImportCount; }
        }

        /// <summary>
        /// 获取文件日志
        /// </summary>
        public void GetFileLog(bool isGetSummaryCount = false)
        {
            // The stored summary count is reloaded only on request; otherwise the value already
            // held is kept.
            if (isGetSummaryCount)
            {
                if (_fileImportBll == null)
                    _fileImportBll = new FileImportBll();

                _sumSucImportCount = _fileImportBll.GetImportNumber(_currentUser);
            }

            // Reloads the logs before paging, so a page can include the run that just finished.
            queryFileLog();
            ucQueryFileLog.BringToFront();
            // A PageIndex of -1 means the pager has never been set, so the first page is shown and
            // the pager is moved to it.
            if (pagerControl1.PageIndex == -1)
            {
                QueryFileLog(0, pagerControl1.PageSize);
                pagerControl1.PageIndex = 0;
            }
            else
                QueryFileLog(pagerControl1.PageIndex, pagerControl1.PageSize);
        }
        #region  ======导入简历=====
        /// <summary>
        /// 导入状态
        /// </summary>
        ResumeImportFormStatus _currentUcStatus;
        /// <summary>
        /// (当前)状态属性
        /// </summary>
        public ResumeImportFormStatus Status
        {
            get { return _currentUcStatus; }
            // Setting the value runs the layout method for that state; any other enum value is
            // only stored.
            set
            {
                _currentUcStatus = value;
                switch (_currentUcStatus)
                {
                    case ResumeImportFormStatus.Initial://初始化
                        control_Init();
                        break;
                    case ResumeImportFormStatus.Importing://导入中
                        control_Importing();
                        break;
                    case ResumeImportFormStatus.Complete://导入完成
                        control_Complete();
                        break;
                }
            }

        }
        /// <summary>
        /// 初始化
        /// </summary>
        void control_Init()
        {
            // The warning bar is moved to the top and shown only for a version code below 11 or
            // equal to 11, each with its own text; for any other code the bar keeps its previous
            // visibility.
            if (DravoNex.renveTra.Utilities.SystemInfoUtil.GetOfficeHighestVersionCode() < 11)
            {
                schedutil.Visible = true;
                schedutil.Location = new System.Drawing.Point(0, 0);
                txtWarning.Text = "有简历附件加入到操作日程时，系统需要安装一个刻录驱动程序，请根据提示完成，然后在安排日程时才能自动带入！";
            }
            else if (DravoNex.renveTra.Utilities.SystemInfoUtil.GetOfficeHighestVersionCode() == 11)
            {
                schedutil.Visible = true;
                schedutil.Location = new System.Drawing.Point(0, 0);
                txtWarning.Text = "当前系统为office 2013 版本,还要获取OCR授权才能正常转换这些文档";
            }
            // The help panel with the import buttons is the only section shown in the initial
            // state.
            panelImporting.Visible = false;
            ucImportResume.Visible = false;
            pnlImportHelp.Visible = true;
        }
        /// <summary>
        /// 导入中
        /// </summary>
        void control_Importing()
        {
            // Hides the result rows and disables them, so their actions cannot run while the
            // import thread is still changing the models.
            schedutil.Visible = false;
            panelImporting.Visible = true;
            ucImportResume.Visible = false;
            pnlImportHelp.Visible = false;
            progImportResume.Visible = true;
            btnCancel.Visible = true;
            txt_LabelSummary.Visible = false;
            txt_LabelMessage.Visible = true;
            btnCancel.Enabled = true;

            btnUploadSave.Visible = false;
            btnViewSimilar.Visible = false;
            pnlResultTitle.Visible = false;
            icResultSuccess.Visible = false;
            icResultReapeat.Visible = false;
            icResultName.Visible = false;
            icResultNull.Visible = false;

            icResultSuccess.Enabled = false;
            icResultReapeat.Enabled = false;
            icResultName.Enabled = false;
            icResultNull.Enabled = false;
        }
        /// <summary>
        /// 导入完成
        /// </summary>
        void control_Complete()
        {
            // Reached from the watcher thread through SaveImportLog, so every control change is
            // marshalled onto the UI thread with Invoke.
            this.Invoke(new System.Action(() =>
                {
                    schedutil.Visible = false;
                    panelImporting.Visible = true;
                    ucImportResume.Visible = true;
                    pnlImportHelp.Visible = false;

                    txt_LabelSummary.Visible = true;
                    txt_LabelMessage.Visible = false;
                    progImportResume.Visible = false;
                    btnCancel.Visible = false;

                    // The summary is built from counters that are final at this point, because the
                    // import loop has ended.
                    SetImportSummary();
                    btnUploadSave.Visible = true;
                    btnViewSimilar.Visible = true;

                    // Re-enabling the rows lets their actions open the result dialogs now that
                    // Status is Complete.
                    icResultSuccess.Enabled = true;
                    icResultReapeat.Enabled = true;
                    icResultName.Enabled = true;
                    icResultNull.Enabled = true;

                }));
        }
        /// <summary>
        /// 初始化计数
        /// </summary>
        void initCount(bool e = false)
        {
            // Resets every per-run counter and the stop flag before a new run; _cancelCount is not
            // reset here because SaveImportLog computes it from the models.
            this._importedCount = 0;
            this._successCount = this._similarCount = this._nameCount = this._nullCount = 0;
            this._noXATitleCount = this._giveUpCount = this._notSupportCount = 0;
            this._isUserStopImport = false;
            progImportResume.Value = 0;
            icResultSuccess.Count = 0;
            icResultReapeat.Count = 0;
            icResultName.Count = 0;
            icResultNull.Count = 0;

            txt_LabelMessage.Text = "正在导入文件，请稍候...";
            txt_LabelSummary.Text = string.Empty;
            // With true, the layout also goes back to the help panel, as used before a new import
            // and by ClearStatus.
            if (e)
            {
                pnlImportHelp.Visible = true;
                ucImportResume.Visible = false;
                panelImporting.Visible = false;
            }
        }
        /// <summary>
        /// 统计信息详述
        /// </summary>
        void SetImportSummary()
        {
            // Each clause ends with a Chinese comma and the last character is then swapped for a
            // full stop. Example: with only successes, the text is the opening words, the result
            // phrase and the success clause, with the final comma turned into a full stop; with no
            // counts at all, the opening words alone end with a full stop.
            string tempSummary = "导入完成，";
            if ((this._successCount + this._similarCount + this._nameCount + this._nullCount) > 0)
            {
                tempSummary += "结果如下：";
            }
            if (this._successCount > 0)
            {
                tempSummary += "成功导入的简历已保存到人才库，";
            }
            if (this._similarCount > 0)
            {
                tempSummary += "重复简历请点击查看并处理，";
            }
            if ((this._nameCount > 0) || (this._nullCount > 0))
            {
                tempSummary += "导入失败的简历请点击查看，";
            }

            tempSummary = tempSummary.Substring(0, tempSummary.Length - 1) + "。";
            txt_LabelSummary.Text = tempSummary;
        }
        #endregion

        /// <summary>
        /// 开始导入
        /// </summary>
        public event EventHandler<EventArgs> Importing;

        /// <summary>
        /// 导入完成
        /// </summary>
        public event EventHandler<EventArgs> ImportComplete;

        /// <summary>
        /// 导入中：正在导入时
        /// </summary>
        /// <param name="e"></param>
        void OnImporting(EventArgs e)
        {
            // Raised on the UI thread right after the import thread starts, with null arguments.
            if (this.Importing != null)
                this.Importing(this, e);
        }

        /// <summary>
        /// 导入完成：
        /// </summary>
        /// <param name="e"></param>
        void OnImportComplete(EventArgs e)
        {
            // The handlers are started with BeginInvoke, so they run asynchronously and
            // SaveImportLog does not wait for them.
            if (this.ImportComplete != null)
                this.ImportComplete.BeginInvoke(this, e, null, null);
        }

        /// <summary>
        /// 获取已导入简历个数信息
        /// </summary>
        void SetSumResumes()
        {
            // Needs _fileImportBll, so it can run only after Load or after another method has
            // created the business object.
            if (this.FileImportControl != null)
            {
                this.FileImportControl.SumCount = _fileImportBll.GetImportNumber(_currentUser);
            }
        }

        /// <summary>
        /// 选择文件导入
        /// </summary>
        void btnImportFile_Click(object sender, EventArgs e)
        {
            // Writes a click statistic before the dialog opens, so a cancelled dialog is still
            // counted.
            LogFactory.WriteClickLog(DataPointTypeEnum.LocalFileImportClick, UserManager.CurrentUser.UserId);
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.RestoreDirectory = true;
                dialog.Filter = "简历文件|*.doc;*.docx;*.pdf;*.txt;*.htm;*.html;*.mht|所有文件|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string[] files = dialog.FileNames;
                    // The selected count is stored even when the selection is rejected; it later
                    // feeds the not-supported count in the log.
                    _fileCount = files.Length;
                    // More than 500 files only shows a warning, and nothing is imported.
                    if (files.Length > _maxFileCount)
                    {
                        MessBoxHelper.MessBoxWarning("一次最多只能导入500个文件", "提示", MessageBoxButtons.OK, MessBoxIcons.Warning, null, DialogResult.None);
                    }
                    else
                    {
                        StartImport(files, false);
                    }
                }
            }
        }

        /// <summary>
        /// 选择文件夹导入
        /// </summary>
        void btnImportFolder_Click(object sender, EventArgs e)
        {
            // Also handles the save-path button shown after a run, so both buttons start a folder
            // import.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The last chosen folder is kept in the user settings and offered again next time.
                if (!string.IsNullOrEmpty(Settings.Default.ImportSelectedPath))
                {
                    dialog.SelectedPath = Settings.Default.ImportSelectedPath;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (_folderFiles == null)
                    {
                        _folderFiles = new List<string>();
                    }
                    _folderFiles.Clear();
                    Settings.Default.ImportSelectedPath = dialog.SelectedPath;
                    Settings.Default.Save();
                    DirectoryInfo folder = new DirectoryInfo(dialog.SelectedPath);
                    try
                    {
                        // The scan gets the limit and fills the shared list in place; any failure
                        // shows a warning, writes a serious exception log and ends the handler.
                        _fileImportBll.GetAllFiles(folder, _maxFileCount, true, ref _folderFiles);
                        _fileCount = _folderFiles.Count;
                    }
                    catch (Exception ex)
                    {
                        string message = "读取文件夹失败";
                        MessBoxHelper.MessBoxWarning(message, "提示", MessageBoxButtons.OK, MessBoxIcons.Warning, null, DialogResult.None);
                        LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.ResumeImport, message + "：本地文件夹导入", ExceptionLevelEnum.Serious);
                        return;
                    }
                    // A folder over the limit clears the list and ends without a message; an empty
                    // result shows the no-importable-files warning instead.
                    if (_folderFiles.Count > _maxFileCount)
                    {
                        _folderFiles.Clear();
                    }
                    else if (_folderFiles.Count > 0)
                    {
                        StartImport(_folderFiles.ToArray(), true);
                    }
                    else
                    {
                        MessBoxHelper.MessBoxWarning("该文件夹中没有可导入的文件", "提示", MessageBoxButtons.OK, MessBoxIcons.Warning, null, DialogResult.None);
                    }
                }
            }
        }

        /// <summary>
        /// 开始导入
        /// </summary>
        void StartImport(string[] files, bool isFolder)
        {
            DialogResult result;
            // Must run before AddImportFile replaces _importModels, because it fills the previous
            // run's end counts from those models.
            SaveInteractiveLog();
            initCount(true);
            // Builds the models for the supported files and puts the rest in _notImportModels; a
            // No result ends the method with the layout already reset by initCount.
            _importModels = _fileImportBll.AddImportFile(files, isFolder, out result, ref _notImportModels);
            if (result == DialogResult.No)
            {
                return;
            }
            if (_importModels.Count > 0)
            {
                CreateInteractiveLog();
                // Clears the list of new process ids, so that WatchImport can later kill only
                // processes that were started during this run.
                ProcessManager.ClearNewsPIds();
                // The layout changes before the thread starts, so the cancel button is live as
                // soon as work begins.
                Status = ResumeImportFormStatus.Importing;
                progImportResume.Maximum = _importModels.Count;
                // STA apartment and a background thread: the import runs on an STA thread and does
                // not keep the application alive on exit.
                _importThread = new Thread(new ThreadStart(ImportResumes));
                _importThread.IsBackground = true;
                _importThread.SetApartmentState(ApartmentState.STA);
                _importThread.Start();
                OnImporting(null);
                // The watcher waits for the worker to end or for a stop request, then saves the
                // logs; it must start after _importThread is assigned because it reads its state.
                Thread watchThread = new Thread(new ThreadStart(WatchImport));
                watchThread.IsBackground = true;
                watchThread.SetApartmentState(ApartmentState.STA);
                watchThread.Start();
            }
        }

        /// <summary>
        /// 逐个导入简历
        /// </summary>
        void ImportResumes()
        {
            // Runs on the import thread; the stop flag is checked before each model, and models
            // never reached keep their status, which FillInteractiveLog counts as stopped when it
            // is None.
            foreach (ImportResumeModel irModel in _importModels)
            {
                if (_isUserStopImport)
                {
                    break;
                }
                try
                {
                    try
                    {
                        // After every 30 processed models the thread pauses for one second; with
                        // counts 30, 60 and so on, the pause comes before the 31st, 61st model.
                        if (_importedCount > 0 && _importedCount % 30 == 0)
                        {
                            Thread.Sleep(1000);
                            Application.DoEvents();
                        }
                        // Result fields are copied onto the original model, because the result
                        // dialogs and the statistics later read _importModels.
                        ImportResumeModel result = _fileImportBll.ImportResume(irModel);
                        irModel.Resume = result.Resume;
                        irModel.StatusEnum = result.StatusEnum;
                        irModel.SimilarCount = result.SimilarCount;
                        irModel.SimilarResumes = result.SimilarResumes;
                        irModel.Message = result.Message;
                    }
                    catch (Exception ex)
                    {
                        // Exceptions whose message holds one of these fragments are counted as
                        // documents that could not be opened; all failures are stored as empty
                        // résumés with their message.
                        if (ex.Message.Contains("检索 COM 类工厂中") || ex.Message.Contains("被呼叫方拒绝接收呼叫") || ex.Message.Contains("RPC") || ex.Message.Contains("远程过程调用失败") || ex.Message.Contains("无法打开文档") || ex.Message.Contains("0x800"))
                        {
                            _noXATitleCount++;
                        }
                        irModel.Resume = new Resume();
                        irModel.StatusEnum = ImportStatusEnum.NullResume;
                        irModel.ErrorMessage = ex.Message;
                        irModel.SimilarCount = 0;
                        irModel.SimilarResumes = new List<Resume>();
                        LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.ResumeImport, "本地文件导入简历失败", ExceptionLevelEnum.Normal);
                    }
                }
                finally
                {
                    // Counted in finally, so a failed model still advances the progress and the
                    // processed total.
                    _importedCount++;
                    // Invoke blocks the import thread until the UI thread has updated the bar, the
                    // message and the counters, so counter updates never overlap.
                    this.Invoke(new Action(() =>
                    {
                        // The bar's value is updated only while the processed count stays below
                        // the bar's Maximum.
                        if (_importedCount < progImportResume.Maximum)
                        {
                            progImportResume.Value = _importedCount;
                        }
                        if (!_isUserStopImport)
                        {
                            // Placeholder {2} is the processed count and {1} the number of models,
                            // giving processed/total after the file total.
                            txt_LabelMessage.Text = string.Format("正在导入文件，请稍候...共{0}个文件，已导入{2}/{1}个简历", _fileCount, _importModels.Count, _importedCount);
                        }
                        AddResultCount(irModel.StatusEnum);
                    }));
                }
            }
            // Sends the run's success count to the talent statistics on the UI thread once the
            // loop ends, whether it finished or was stopped.
            this.Invoke(new Action(() => HRSubSysManager.HRAppInstance.ResetTalentStatistic(_successCount, true)));
        }

        /// <summary>
        /// 按导入结果计数
        /// </summary>
        void AddResultCount(ImportStatusEnum status)
        {
            // Runs on the UI thread through Invoke. The first result of a kind makes its row, and
            // the result panel with its title, visible; statuses outside these four return without
            // touching the rows.
            switch (status)
            {
                case ImportStatusEnum.NullResume:
                    _nullCount++;
                    icResultNull.Count = _nullCount;
                    if (_nullCount == 1)
                    {
                        if (!ucImportResume.Visible)
                        {
                            ucImportResume.Visible = true;
                            pnlResultTitle.Visible = true;
                        }
                        icResultNull.Visible = true;
                    }
                    // The description is rewritten on each empty result, so it reflects the
                    // current count of documents that could not be opened.
                    icResultNull.Description = _noXATitleCount > 0 ? string.Concat("其中", _noXATitleCount, "份简历因文档无法打开未能解析") : "简历内容为空或无法识别";
                    break;
                case ImportStatusEnum.NotNameOrMobile:
                    _nameCount++;
                    icResultName.Count = _nameCount;
                    if (_nameCount == 1)
                    {
                        if (!ucImportResume.Visible)
                        {
                            ucImportResume.Visible = true;
                            pnlResultTitle.Visible = true;
                        }
                        icResultName.Visible = true;
                    }
                    break;
                case ImportStatusEnum.WaitDoRepeat:
                    _similarCount++;
                    icResultReapeat.Count = _similarCount;
                    if (_similarCount == 1)
                    {
                        if (!ucImportResume.Visible)
                        {
                            ucImportResume.Visible = true;
                            pnlResultTitle.Visible = true;
                        }
                        icResultReapeat.Visible = true;
                    }
                    break;
                case ImportStatusEnum.ImportSuccess:
                    _successCount++;
                    icResultSuccess.Count = _successCount;
                    // Keeps the host's total and this control's running total in step with each
                    // success.
                    this.FileImportControl.SumCount += 1;
                    _sumSucImportCount++;
                    if (_successCount == 1)
                    {
                        if (!ucImportResume.Visible)
                        {
                            ucImportResume.Visible = true;
                            pnlResultTitle.Visible = true;
                        }
                        icResultSuccess.Visible = true;
                    }
                    break;
                default:
                    return;
            }
            // Needed because showing a new row changes which visible rows get the alternating
            // style.
            ResetOddRows();
        }

        /// <summary>
        /// 重设结果行的奇偶样式
        /// </summary>
        void ResetOddRows()
        {
            // Visible rows alternate in the fixed order success, repeat, no contact, empty.
            // Example: with only success and empty visible, success gets IsOdd true and empty gets
            // false.
            bool isOdd = false;
            List<FileImportResultControl> results = new List<FileImportResultControl>();
            results.Add(icResultSuccess);
            results.Add(icResultReapeat);
            results.Add(icResultName);
            results.Add(icResultNull);
            foreach (FileImportResultControl result in results)
            {
                if (result.Visible)
                {
                    isOdd = !isOdd;
                    result.IsOdd = isOdd;
                }
            }
        }

        /// <summary>
        /// 简历状态变更后调整计数
        /// </summary>
        void ChangeResultCount(ImportStatusEnum oldStatus, ImportStatusEnum newStatus)
        {
            // Only the repeat, no-contact and empty buckets can be left; any other old status
            // returns at once with no counter or layout change. A row whose count drops to zero is
            // hidden.
            if (oldStatus == ImportStatusEnum.WaitDoRepeat)
            {
                _similarCount--;
                icResultReapeat.Count = _similarCount;
                if (_similarCount == 0 && icResultReapeat.Visible)
                {
                    icResultReapeat.Visible = false;
                }
            }
            else if (oldStatus == ImportStatusEnum.NotNameOrMobile)
            {
                _nameCount--;
                icResultName.Count = _nameCount;
                if (_nameCount == 0 && icResultName.Visible)
                {
                    icResultName.Visible = false;
                }
            }
            else if (oldStatus == ImportStatusEnum.NullResume)
            {
                _nullCount--;
                icResultNull.Count = _nullCount;
                if (_nullCount == 0)
                {
                    icResultNull.Visible = false;
                }
            }
            else
            {
                return;
            }
            // A move to success adds to every success total; the talent statistic is raised by one
            // only when the old status was not repeat.
            if (newStatus == ImportStatusEnum.ImportSuccess)
            {
                _successCount++;
                this.FileImportControl.SumCount += 1;
                _sumSucImportCount++;
                icResultSuccess.Count = _successCount;
                if (_successCount > 0 && !icResultSuccess.Visible)
                {
                    icResultSuccess.Visible = true;
                }
                if (oldStatus != ImportStatusEnum.WaitDoRepeat)
                {
                    HRSubSysManager.HRAppInstance.ResetTalentStatistic(1, true);
                }
            }
            else if (newStatus == ImportStatusEnum.GiveUp)
            {
                // Give-up is only counted here, so it exists only after a result dialog changes a
                // model's status.
                _giveUpCount++;
            }
            ResetOddRows();
            // The result panel stays visible only while at least one of the four buckets is
            // non-zero.
            ucImportResume.Visible = _successCount + _similarCount + _nameCount + _nullCount > 0;
        }

        /// <summary>
        /// 保存导入记录
        /// </summary>
        void SaveImportLog(bool isUpdate = false)
        {
            // When called by the watcher this switches the layout to Complete; later calls from
            // result dialogs find Complete already set.
            if (Status == ResumeImportFormStatus.Importing)
            {
                Status = ResumeImportFormStatus.Complete;
            }
            // Example: 12 files selected, 10 models built and 7 processed before a stop gives a
            // cancel count of 3 and a not-supported count of 2.
            _cancelCount = _importModels.Count - _importedCount;
            _notSupportCount = _fileCount - _importModels.Count;
            // The host's current total is saved as the user's import number; it must be set, or
            // this line throws.
            int sumCount = this.FileImportControl.SumCount;
            _fileImportBll.SaveImportNumber(_currentUser, sumCount);
            FileImportLog log = new FileImportLog();
            log.LogId = _logId;
            log.ImportTime = DateTime.Now;
            log.FileCount = _fileCount;
            log.SuccessCount = _successCount;
            log.SimilarCount = _similarCount;
            log.NotNameOrMobileCount = _nameCount;
            log.NullCount = _nullCount;
            log.NotSupportCount = _notSupportCount;
            log.CancelCount = _cancelCount;
            log.GiveUpCount = _giveUpCount;
            log.UserId = _currentUser.UserId;
            // The first save of a run writes a new record and keeps its id; later saves from
            // result dialogs update that same record.
            if (isUpdate)
            {
                _fileImportBll.UpdateLog(log);
            }
            else
            {
                _fileImportBll.WriteLog(log);
                _logId = log.LogId;
            }
            OnImportComplete(null);
        }

        /// <summary>
        /// 取消导入
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag and disables the button; the import loop stops before its next
            // model and the watcher handles the rest.
            if (!_isUserStopImport)
            {
                _isUserStopImport = true;
                btnCancel.Enabled = false;
            }
        }

        /// <summary>
        /// 查看指定状态的简历
        /// </summary>
        void ShowResultResumes(ImportStatusEnum importStatus)
        {
            // Shows the matching models in a dialog whose status changes flow back through
            // ResultForm_ImportStatusChanged; with no match, a message is shown for success,
            // no-contact or empty, and nothing is shown for any other status.
            List<ImportResumeModel> models = _importModels.Where(x => x.StatusEnum == importStatus).ToList();
            if (models.Count > 0)
            {
                ViewSortEditForm form = new ViewSortEditForm(models, importStatus);
                form.ImportStatusChanged += new EventHandler<ImportEventArgs>(ResultForm_ImportStatusChanged);
                form.ShowDialog(this);
                return;
            }
            if (importStatus == ImportStatusEnum.ImportSuccess)
            {
                MessBoxHelper.MessBoxInfo("没有导入成功的简历", "提示", MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
                return;
            }
            if (importStatus == ImportStatusEnum.NotNameOrMobile)
            {
                MessBoxHelper.MessBoxInfo("没有无联系方式的简历", "提示", MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
                return;
            }
            if (importStatus == ImportStatusEnum.NullResume)
            {
                MessBoxHelper.MessBoxInfo("没有空简历", "提示", MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
            }
        }

        /// <summary>
        /// 查看重复简历
        /// </summary>
        void ShowRepeatResumes()
        {
            // Repeats open their own dialog, and only after the run is complete.
            if (Status == ResumeImportFormStatus.Complete)
            {
                List<ImportResumeModel> models = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.WaitDoRepeat).ToList();
                if (models.Count > 0)
                {
                    SimilarResumeForm form = new SimilarResumeForm(models);
                    form.ImportStatusChanged += new EventHandler<ImportEventArgs>(ResultForm_ImportStatusChanged);
                    form.ShowDialog(this);
                    return;
                }
                MessBoxHelper.MessBoxInfo("没有重复简历", "提示", MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
            }
        }

        /// <summary>
        /// The dialog has already set the model's new status, so the event's old status and the
        /// model's current one give the move; the counters, then the summary, then the same log
        /// record are updated in that order.
        /// </summary>
        void ResultForm_ImportStatusChanged(object sender, ImportEventArgs e)
        {
            ChangeResultCount(e.OldStatus, e.Model.StatusEnum);
            SetImportSummary();
            SaveImportLog(true);
        }

        void FileImportPartialControl_SizeChanged(object sender, EventArgs e)
        {
            // Centres the help panel and stretches the progress bar. Example: a width of 804 puts
            // the 495-wide panel at x 154 and makes the bar 634 wide.
            pnlImportHelp.Location = new System.Drawing.Point((this.Width - pnlImportHelp.Width) / 2, (this.Height - pnlImportHelp.Height) / 2);
            progImportResume.Width = this.Width - 170;
        }

        void FileImportPartialControl_Load(object sender, EventArgs e)
        {
            // Sets up the business object and the lists before SetSumResumes and any import click
            // need them, then shows the initial layout.
            dgvQueryFileLog.AutoGenerateColumns = false;
            txt_LabelSummary.Text = string.Empty;
            // Replaces the designer text with one that lists the supported formats.
            lableImport.Text = "点击“导入文件”按钮导入人才简历，支持文件类型格式：doc、docx、pdf、txt、htm、html、mht";
            ucImportResume.Dock = DockStyle.Top;
            Status = ResumeImportFormStatus.Initial;
            _fileImportBll = new FileImportBll();
            _importModels = new List<ImportResumeModel>();
            _notImportModels = new List<ImportResumeModel>();
            SetSumResumes();
            queryFileLog();
        }

        /// <summary>
        /// 读取导入日志
        /// </summary>
        void queryFileLog()
        {
            // Creates the business object if needed, so the log can be read even before Load has
            // run; the result replaces the whole list.
            if (_fileLogs == null)
            {
                _fileLogs = new List<FileImportLog>();
            }
            if (_fileImportBll == null)
            {
                _fileImportBll = new FileImportBll();
            }
            _fileLogs = _fileImportBll.GetLogs(_currentUser.UserId);
        }

        /// <summary>
        /// Header cells (row -1) are skipped; each row's values come from its bound log record.
        /// </summary>
        void dgvQueryFileLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
            {
                return;
            }
            FileImportLog log = dgvQueryFileLog.Rows[rowIndex].DataBoundItem as FileImportLog;
            if (e.ColumnIndex == colIndex.Index)
            {
                // Numbering is the row position in the bound page, so each page starts again at 1.
                e.Value = (rowIndex + 1).ToString();
            }
            else if (e.ColumnIndex == colImportTime.Index)
            {
                e.Value = log.ImportTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (e.ColumnIndex == colSuccessCount.Index)
            {
                e.Value = log.SuccessCount.ToString();
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                // Example: 10 files, 2 not supported and 5 successes gives the selected-count
                // clause, the not-supported clause and the success clause joined by Chinese commas
                // and ending with a full stop; zero counts add nothing.
                string description = string.Format("共选择{0}个文件", log.FileCount);
                if (log.NotSupportCount > 0)
                {
                    description += string.Format("，{0}个文件格式不支持", log.NotSupportCount);
                }
                if (log.SuccessCount > 0)
                {
                    description += string.Format("，成功导入{0}个", log.SuccessCount);
                }
                if (log.SimilarCount > 0)
                {
                    description += string.Format("，重复简历{0}个", log.SimilarCount);
                }
                if (log.GiveUpCount > 0)
                {
                    description += string.Format("，放弃导入{0}个", log.GiveUpCount);
                }
                if (log.NotNameOrMobileCount > 0)
                {
                    description += string.Format("，无联系方式{0}个", log.NotNameOrMobileCount);
                }
                if (log.NullCount > 0)
                {
                    description += string.Format("，空简历{0}个", log.NullCount);
                }
                if (log.CancelCount > 0)
                {
                    description += string.Format("，取消导入{0}个", log.CancelCount);
                }
                description += "。";
                e.Value = description;
            }
            // Marks every cell as formatted, so the grid uses the values set here as they are.
            e.FormattingApplied = true;
        }

        void pagerControl1_Paging(object sender, PagingEventArgs e)
        {
            int pageIndex = e.PageIndex;
            int pageSize = e.PageSize;
            QueryFileLog(pageIndex, pageSize);
        }

        /// <summary>
        /// 分页显示导入日志
        /// </summary>
        void QueryFileLog(int pageIndex, int pageSize)
        {
            // With no logs the grid and pager keep their current contents.
            if (_fileLogs == null || _fileLogs.Count == 0)
            {
                return;
            }
            int count = _fileLogs.Count;
            // A page start past the end resets to the first page. Example: 20 logs, page size 50,
            // index 1 gives 50 > 20, so page 0 is shown; 30 logs at size 15 and index 2 is not
            // reset, gives an empty page and hides the grid.
            if (count < pageIndex * pageSize)
            {
                pagerControl1.PageIndex = 0;
                pageIndex = 0;
            }
            IList<FileImportLog> logs = _fileLogs.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            if (logs == null || logs.Count == 0)
            {
                dgvQueryFileLog.Visible = false;
                return;
            }
            dgvQueryFileLog.Visible = true;
            try
            {
                // Page count rounds up. Example: 35 logs at size 15 gives 2 + 1 = 3 pages; the
                // third shows 5 rows.
                pagerControl1.PageCount = count / pageSize + (count % pageSize == 0 ? 0 : 1);
                dgvQueryFileLog.DataSource = logs;
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.ResumeImport, "显示导入日志失败", ExceptionLevelEnum.Normal);
            }
        }

        void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border of the same colour on all four sides of the log
            // panel.
            ControlPaint.DrawBorder(e.Graphics, panel1.ClientRectangle,
                System.Drawing.Color.FromArgb(164, 193, 211), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(164, 193, 211), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(164, 193, 211), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(164, 193, 211), 1, ButtonBorderStyle.Solid);
        }

        void dgvQueryFileLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Enter as handled when exactly one row is selected stops the grid from moving
            // the selection to the next row.
            if (e.KeyCode == Keys.Return && dgvQueryFileLog.SelectedRows.Count == 1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 停止导入
        /// </summary>
        /// <summary>
        /// 重新读取导入日志和简历总数
        /// </summary>
        internal void ReBind()
        {
            // Refreshes the host total and the cached logs without changing the layout or the
            // pager.
            SetSumResumes();
            queryFileLog();
        }

        /// <summary>
        /// 没有在导入时，回到初始界面
        /// </summary>
        internal void ClearStatus()
        {
            // Ignored during an import, so a running run's counters and layout are never reset.
            if (Status != ResumeImportFormStatus.Importing)
            {
                initCount(true);
                Status = ResumeImportFormStatus.Initial;
            }
        }

        internal void StopImport()
        {
            // Sets the same flag as the cancel button without disabling it; the watcher then stops
            // the run.
            _isUserStopImport = true;
        }

        /// <summary>
        /// 保存上次导入的统计信息
        /// </summary>
        internal void SaveInteractiveLog()
        {
            // Fills in the end counts from the current models before writing, then clears the
            // record so it is written only once.
            if (_comSumResumeImportLog != null)
            {
                FillInteractiveLogEndCounts();
                _fileImportBll.WriteInteractiveLog(_comSumResumeImportLog);
                _comSumResumeImportLog = null;
            }
        }

        /// <summary>
        /// 记录导入数量
        /// </summary>
        internal void WriteImportCountLog()
        {
            // Reads ImportCount, so FillInteractiveLog must have run first and the record must
            // exist.
            LogFactory.WriteStatusLog(DataPointTypeEnum.LocalFileImportCount, _comSumResumeImportLog.ImportCount.ToString(), UserManager.CurrentUser.UserId);
        }

        void CreateInteractiveLog()
        {
            // A new record is made for each run that has models; its details are added when the
            // run ends.
            _comSumResumeImportLog = new InteractiveImportLog();
            _comSumResumeImportLog.StartDateTime = DateTime.Now;
            _comSumResumeImportLog.UserName = _currentUser.UserName;
            _comSumResumeImportLog.AppVersion = VersionManager.GetAppVersion();
            _comSumResumeImportLog.ImportType = ImportType.LocalFile;
        }

        /// <summary>
        /// 按文件类型统计导入结果
        /// </summary>
        void FillInteractiveLog()
        {
            // Models still at None were never processed and are left out of the import count.
            _comSumResumeImportLog.EndDateTime = DateTime.Now;
            _comSumResumeImportLog.ImportCount = _importModels.Count(x => x.StatusEnum != ImportStatusEnum.None);
            List<ResumeImportLogDetail> details = new List<ResumeImportLogDetail>();
            // Files without a model get one detail per extension, marked as not imported, with
            // only a count.
            List<string> extendNames = _notImportModels.Select(x => x.ExtendName).Distinct().ToList();
            foreach (string extendName in extendNames)
            {
                ResumeImportLogDetail detail = new ResumeImportLogDetail();
                detail.FileType = extendName;
                detail.IsImport = 0;
                detail.ImportCount = _notImportModels.Where(x => x.ExtendName == extendName).Count();
                details.Add(detail);
            }
            extendNames = _importModels.Select(x => x.ExtendName).Distinct().ToList();
            foreach (string extendName in extendNames)
            {
                List<ImportResumeModel> models = _importModels.Where(x => x.ExtendName == extendName).ToList();
                ResumeImportLogDetail detail = new ResumeImportLogDetail();
                detail.FileType = extendName;
                detail.IsImport = 1;
                detail.ImportCount = models.Count();
                detail.StopCount = models.Where(x => x.StatusEnum == ImportStatusEnum.None).Count();
                // Success here means processed and not empty. Example: 10 pdf models with 2 still
                // at None and 1 empty gives 10 - 2 - 1 = 7.
                detail.SuccessCount = detail.ImportCount - detail.StopCount - models.Where(x => x.StatusEnum == ImportStatusEnum.NullResume).Count();
                detail.AtSuccessCount = models.Where(x => x.StatusEnum == ImportStatusEnum.ImportSuccess).Count();
                detail.AtSimilarCount = models.Where(x => x.StatusEnum == ImportStatusEnum.WaitDoRepeat).Count();
                detail.AtDefaultCount = models.Where(x => x.StatusEnum == ImportStatusEnum.NotNameOrMobile).Count();
                detail.AtExceptionCount = models.Where(x => x.StatusEnum == ImportStatusEnum.NullResume).Count();
                // Distinct error messages of this extension joined with semicolons; models without
                // a message add an empty entry.
                detail.FailureText = string.Join(";", models.Select(x => x.ErrorMessage).Distinct());
                details.Add(detail);
            }
            _comSumResumeImportLog.Details = details;
        }

        /// <summary>
        /// 统计用户处理后的最终结果
        /// </summary>
        void FillInteractiveLogEndCounts()
        {
            // Recounts each file type from the models' final statuses, including changes made in
            // result dialogs after the run.
            foreach (ResumeImportLogDetail detail in _comSumResumeImportLog.Details)
            {
                detail.EndSuccessCount = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.ImportSuccess && x.ExtendName == detail.FileType).Count();
                detail.EndSimilarCount = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.WaitDoRepeat && x.ExtendName == detail.FileType).Count();
                detail.EndDefaultCount = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.NotNameOrMobile && x.ExtendName == detail.FileType).Count();
                detail.EndExceptionCount = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.NullResume && x.ExtendName == detail.FileType).Count();
                detail.EndSimilarGiveUp = _importModels.Where(x => x.StatusEnum == ImportStatusEnum.GiveUp && x.ExtendName == detail.FileType).Count();
            }
        }

        /// <summary>
        /// The three viewers act only in the Complete state, so clicks on result rows during an
        /// import do nothing.
        /// </summary>
        void ShowSuccessResumes()
        {
            if (Status == ResumeImportFormStatus.Complete)
            {
                ShowResultResumes(ImportStatusEnum.ImportSuccess);
            }
        }

        void ShowNoNameResumes()
        {
            if (Status == ResumeImportFormStatus.Complete)
            {
                ShowResultResumes(ImportStatusEnum.NotNameOrMobile);
            }
        }

        void ShowNullResumes()
        {
            if (Status == ResumeImportFormStatus.Complete)
            {
                ShowResultResumes(ImportStatusEnum.NullResume);
            }
        }

        /// <summary>
        /// 等待导入结束或用户取消，然后保存日志
        /// </summary>
        void WatchImport()
        {
            // Polls once a second until the worker stops or a stop is requested.
            while (!_isUserStopImport && (_importThread.ThreadState & ThreadState.Stopped) == 0)
            {
                Thread.Sleep(1000);
                Application.DoEvents();
            }
            // If the worker is still running after a stop request, the message changes, the
            // watcher waits ten seconds, and then, if the control is not disposed, it restores the
            // text and aborts the thread.
            if ((_importThread.ThreadState & ThreadState.Stopped) == 0)
            {
                string temp = txt_LabelMessage.Text;
                this.Invoke(new Action(() => txt_LabelMessage.Text = "正在停止导入，请稍候..."));
                Thread.Sleep(10000);
                if (_isUserStopImport && !this.IsDisposed)
                {
                    this.Invoke(new Action(() => txt_LabelMessage.Text = temp));
                    _importThread.Abort();
                }
            }
            // Order matters: the import log is saved and the layout switched to Complete first,
            // then processes started during the run are killed, then the statistics are filled
            // before ImportCount is read for the count log.
            SaveImportLog(false);
            ProcessManager.KillNewProcesses();
            FillInteractiveLog();
            WriteImportCountLog();
        }
    }
}
