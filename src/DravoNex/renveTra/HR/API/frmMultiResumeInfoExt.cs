/*
 * Shows one or more resumes: a grid on the left lists them with checkboxes, and the
 * ViewResumeControl on the right shows the current one with the candidate records and interview
 * history loaded by its BoleCode. One constructor takes TempResume objects as given. The other
 * takes Resume objects, keeps them in TalentResumeList and puts a reflection-made TempResume copy
 * of each into ResumeList. On Load the grid is bound to ResumeList and the resume at currentIndex
 * is shown; the previous/next buttons, grid clicks and arrow keys all move currentIndex and call
 * UpdateResumeDetail again. Favourite, add-to-talent, send and download work is handed to the
 * public delegates the caller sets. Favourite and import jobs run on a BackgroundWorker that
 * invokes those delegates back on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DravoNex.renveTra;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using Constant = DravoNex.renveTra.Utilities.Constant;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 多份简历信息展示
    /// </summary>
    public partial class frmMultiResumeInfoExt : ExtForm
    {
        #region 扩展

        /// <summary>
        /// 下载简历
        /// </summary>
        public Action<frmMultiResumeInfoExt> downloadAction = null;
        /// <summary>
        /// 添加收藏
        /// </summary>
        public Action<frmMultiResumeInfoExt> addFavAction = null;
        /// <summary>
        /// 加入人才库
        /// </summary>
        public Action<frmMultiResumeInfoExt, string, bool> addTalentAction = null;
        /// <summary>
        /// 发送简历
        /// </summary>
        public Action<frmMultiResumeInfoExt> sendResumeAction = null;
        /// <summary>
        /// 转入职候选人
        /// </summary>
        public Action<frmMultiResumeInfoExt, ExtButtonEx> import2TalentAction = null;

        /// <summary>
        /// 简历来源
        /// </summary>
        public ResumeGridDataSource DataSource = ResumeGridDataSource.Other;

        /// <summary>
        /// 父窗体动作
        /// </summary>
        public Action<List<TempResume>, MessageType> parentAction;

        /// <summary>
        /// 下载完成事件
        /// </summary>
        public EventHandler<BackEventArgs> DownloadCompleted;

        /// <summary>
        /// 后台任务
        /// </summary>
        public BackgroundWorker backGroundWorker;

        /// <summary>
        /// 简历信息类型
        /// </summary>
        public MessageType FormType { get; private set; }

        /// <summary>
        /// 当前父动作
        /// </summary>
        public Func<ResumeBase> ParentPreAction { get; set; }

        /// <summary>
        /// 当前父动作
        /// </summary>
        public Func<ResumeBase> ParentNextAction { get; set; }

        /// <summary>
        /// 判断是否多份
        /// </summary>
        public bool IsMulti
        {
            get
            {
                // Either list having two or more entries makes the form multi. A null list, an
                // empty list or a single entry all give false. The rest of the form then treats
                // the form as showing one resume.
                if ((ResumeList != null && ResumeList.Count > 1) || (TalentResumeList != null && TalentResumeList.Count > 1))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// 简历列表
        /// </summary>
        public IList<TempResume> ResumeList { get; private set; }

        /// <summary>
        /// 简历列表
        /// </summary>
        public IList<Resume> TalentResumeList { get; private set; }

        #region '--扩展部分--'
        /// <summary>
        /// 当前选中的人才简历
        /// </summary>
        public List<Resume> CheckedTalentResumeList
        {
            // In single mode this returns TalentResumeList[0] whatever the checkboxes hold. So it
            // needs the Resume constructor, which is the only place that fills TalentResumeList.
            get
            {
                List<Resume> checkedTResumes = new List<Resume>();
                if (!IsMulti)
                {
                    checkedTResumes.Add(TalentResumeList[0]);
                }
                else
                {
                    // A row counts as checked only when its checkbox cell holds a boxed true. A
                    // cell never touched is null and is skipped, not cast.
                    var chreckBoxes = dgvResume.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[ckResume.Name].Value != null && (bool)r.Cells[ckResume.Name].Value);

                    foreach (DataGridViewRow row in chreckBoxes)
                    {
                        // Each checked row is mapped back to its Resume by comparing Code with the
                        // TempResume bound at that row index. First throws when no Resume has that
                        // Code.
                        checkedTResumes.Add(TalentResumeList.First(x => x.Code == dgvResume.GetItemInstance<TempResume>(row.Index).Code));
                    }
                }
                return checkedTResumes;
            }
        }

        /// <summary>
        /// 当前选中的简历
        /// </summary>
        public List<TempResume> CheckedResumeList
        {
            get
            {
                List<TempResume> checkedResumes = new List<TempResume>();
                // As with the talent list, single mode ignores the grid and returns ResumeList[0].
                // The count is therefore zero only in multi mode with nothing ticked.
                if (!IsMulti)
                {
                    checkedResumes.Add(ResumeList[0]);
                }
                else
                {
                    var chreckBoxes = dgvResume.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[ckResume.Name].Value != null && (bool)r.Cells[ckResume.Name].Value);

                    foreach (DataGridViewRow row in chreckBoxes)
                    {
                        // The result follows grid row order and takes the items bound to the rows,
                        // which are the same objects SetDataSource added from ResumeList.
                        checkedResumes.Add(dgvResume.GetItemInstance<TempResume>(row.Index));
                    }
                }
                return checkedResumes;
            }
        }
        #endregion

        /// <summary>
        /// 当前选中的行面板
        /// </summary>
        private Control SelectedItemPanel { get; set; }

        #endregion

        /// <summary>
        /// 操作Log
        /// </summary>
        private IOperatorLogRepository operatorLogDao = null;

        /// <summary>
        /// Used each time a resume is shown: it loads the candidates sharing the resume's BoleCode,
        /// then one interview-history query per candidate.
        /// </summary>
        private ICandidateRepository candidateDao;
        /// <summary>
        /// Position of the shown resume in ResumeList and in the grid rows. UpdateResumeDetail
        /// clamps it to 0..Count-1 before use.
        /// </summary>
        private int currentIndex = 0;
        #region 构造方法

        /// <summary>
        /// construct
        /// </summary>
        /// <param name="resumeList">简历列表</param>
        /// <param name="dataSource"></param>
        /// <param name="messType">简历类型</param>
        /// <param name="action"></param>
        /// <param name="sortAction">简历排序</param>
        public frmMultiResumeInfoExt(IList<TempResume> resumeList, ResumeGridDataSource dataSource, MessageType messType = MessageType.Detail, Action<List<TempResume>, MessageType> action = null, Action sortAction = null)
        {
            // Both repositories are resolved before InitializeComponent, so they already exist
            // when any designer-wired handler first runs.
            this.operatorLogDao = Utilities.Container.Default.Resolve<IOperatorLogRepository>();
            candidateDao = Utilities.Container.Default.Resolve<ICandidateRepository>();

            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The caller's list is kept by reference. The single-mode previous/next handlers later
            // Clear and Add on this same instance, so the caller sees those changes.
            this.ResumeList = resumeList;
            this.FormType = messType;
            this.DataSource = dataSource;
            this.parentAction = action;
            // The sort callback is added next to the designer's Click handler on btnSORT, which
            // prints. One click therefore prints first and then sorts.
            if (sortAction != null)
            {
                this.btnSORT.Visible = true;
                this.btnSORT.Click += (sender, args) => sortAction();
            }
            // Must run after ResumeList, FormType and DataSource are set, because both switches
            // inside it read them.
            InitialControlDisplay();
            //加入双缓冲，解决多resume界面，上下切换滚动条显示不全的问题(发现部分电脑 鼠标放上去时还会有问题，初步判断只要人才库里调用了该方法都会有问题)
            InitialBufferedGraphics();
            // Applies the skin back colour to the left side panel only; the right detail control
            // keeps its own colours.
            SkinManager.SetBackColor(this.pnlSide, DesignMode, false);
        }
        /// <summary>
        /// 带人才库简历构造方法
        /// </summary>
        /// <param name="resumeList"></param>
        /// <param name="dataSource"></param>
        /// <param name="messType"></param>
        /// <param name="sortAction"></param>
        public frmMultiResumeInfoExt(IList<Resume> resumeList, ResumeGridDataSource dataSource, MessageType messType = MessageType.Detail, Action sortAction = null)
        {
            this.operatorLogDao = Utilities.Container.Default.Resolve<IOperatorLogRepository>();
            candidateDao = Utilities.Container.Default.Resolve<ICandidateRepository>();

            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Each Resume is copied in order, so tmpResumes[i] and resumeList[i] describe the same
            // resume. A copy that fails shows a warning and is added as null.
            var tmpResumes = new List<TempResume>();
            foreach (var resume in resumeList)
            {
                tmpResumes.Add(CanvertToTempResume(resume));
            }
            this.ResumeList = tmpResumes;
            // Both lists stay filled here, so UpdateResumeDetail can show the richer Resume
            // matched by BoleCode instead of the TempResume copy.
            this.TalentResumeList = resumeList;
            this.FormType = messType;
            this.DataSource = dataSource;
            // This constructor takes no parentAction, so that field stays null for talent resumes.
            if (sortAction != null)
            {
                this.btnSORT.Visible = true;
                this.btnSORT.Click += (sender, args) => sortAction();
            }
            InitialControlDisplay();
            //加入双缓冲，解决多resume界面，上下切换滚动条显示不全的问题(发现部分电脑 鼠标放上去时还会有问题，初步判断只要人才库里调用了该方法都会有问题)
            InitialBufferedGraphics();
            SkinManager.SetBackColor(this.pnlSide, DesignMode, false);
        }

        /// <summary>
        /// 转换简历并过滤特殊属性
        /// </summary>
        /// <param name="sourceResume"></param>
        /// <returns></returns>
        public static TempResume CanvertToTempResume(Resume sourceResume)
        {
            try
            {
                // Any exception in the reflection copy is caught below, so callers get null rather
                // than an exception.
                TempResume tempResume = new TempResume();
                CopyResumeProperties(tempResume, sourceResume);
                return tempResume;
            }
            catch (Exception ex)
            {
                // Shows a warning with the exception and gives null back to the caller.
                MessBoxHelper.MessBoxCatchException(Resources.Resource.Sys_Operator_Failure, Resources.Resource.Sys_Operator_Failure, ex, Resources.Resource.Sys_Operator_OK,
                    Resources.Resource.Sys_Operator_Cancel, MessageBoxButtons.OK, MessBoxIcons.Warning);
                return null;
            }
        }

        /// <summary>
        /// 筛选需要进行简历转历时使用的属性
        /// </summary>
        /// <param name="proName"></param>
        /// <returns></returns>
        public static bool ValiIsNeedWhenResumeCanvert(string proName)
        {
            // The name is lowercased first, so the test ignores case. Exact matches of id,
            // resumedetailid, code and resumeid are excluded, and so is any name containing
            // resumedetailid, resumeedudetailid or resumeworkdetailid. Example: "Name" gives true,
            // while "Code" and "ResumeWorkDetailIdList" give false.
            proName = proName.ToLower();
            if (proName != "id" && proName != "resumedetailid" && proName != "code" && proName != "resumeid" && !proName.Contains("resumedetailid") && !proName.Contains("resumeedudetailid") && !proName.Contains("resumeworkdetailid"))
            {
                return true;
            }
            return false;
        }

        #region '--辅助方法--'
        /// <summary>
        /// 解决加载控件时的闪烁问题
        /// </summary>
        private void InitialBufferedGraphics()
        {
            // ResizeRedraw is added on top of the constructor's styles, and UpdateStyles applies
            // them at once so the double buffering is in effect before the first paint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 复制简历属性及工作、教育经历
        /// </summary>
        /// <param name="tempResume"></param>
        /// <param name="sourceResume"></param>
        private static void CopyResumeProperties(TempResume tempResume, Resume sourceResume)
        {
            // Walks every public property of TempResume that passes the filter and reads the
            // property of the same name from the source's runtime type. If the source has no such
            // property, GetProperty returns null and the call throws, which CanvertToTempResume
            // catches.
            Type temTypet = tempResume.GetType();
            Type seType = sourceResume.GetType();
            // Set before the copy, so if Resume has its own IsHasContact property, the copied
            // value replaces this 1.
            tempResume.IsHasContact = 1;
            foreach (System.Reflection.PropertyInfo pro in temTypet.GetProperties())
            {
                if (ValiIsNeedWhenResumeCanvert(pro.Name))
                {
                    temTypet.GetProperty(pro.Name).GetValue(tempResume, null);
                    object value = seType.GetProperty(pro.Name).GetValue(sourceResume, null);
                    temTypet.GetProperty(pro.Name).SetValue(tempResume, value, null);
                }
            }
            // The work list is built only when the property copy left it null or empty. A list
            // already copied from the source is kept unchanged.
            if (tempResume.TempResumeWorkExperienceList == null || tempResume.TempResumeWorkExperienceList.Count == 0)
            {
                if (tempResume.TempResumeWorkExperienceList == null)
                {
                    tempResume.TempResumeWorkExperienceList = new List<TempResumeWorkExperience>();
                }
                List<string> tmpList = new List<string>();
                if (sourceResume != null && sourceResume.ResumeWorkExperienceList != null && sourceResume.ResumeWorkExperienceList.Count > 0)
                {
                    foreach (var workExperience in sourceResume.ResumeWorkExperienceList)
                    {
                        // Entries are de-duplicated by ResumeDetailId as a string. Example: three
                        // work rows with ids 5, 5 and 7 give two TempResumeWorkExperience entries,
                        // from the first row with id 5 and from the row with id 7.
                        if (!tmpList.Contains(workExperience.ResumeDetailId.ToString()))
                        {
                            tmpList.Add(workExperience.ResumeDetailId.ToString());
                            TempResumeWorkExperience tempResumeWorkExperience = new TempResumeWorkExperience();
                            tempResumeWorkExperience.Company = workExperience.Company;
                            tempResumeWorkExperience.DateFrom = workExperience.DateFrom;
                            tempResumeWorkExperience.DateTo = workExperience.DateTo;
                            tempResumeWorkExperience.Description = workExperience.Description;
                            tempResumeWorkExperience.Position = workExperience.Position;
                            tempResume.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                        }
                    }
                }
            }
            // Education follows the same rule as work: it is rebuilt only when the copied list is
            // null or empty.
            if (tempResume.TempResumeEduExperienceList == null || tempResume.TempResumeEduExperienceList.Count == 0)
            {
                if (tempResume.TempResumeEduExperienceList == null)
                {
                    tempResume.TempResumeEduExperienceList = new List<TempResumeEduExperience>();
                }
                List<string> tmpList = new List<string>();
                if (sourceResume != null && sourceResume.ResumeEduExperienceList != null && sourceResume.ResumeEduExperienceList.Count > 0)
                {
                    foreach (var eduExperience in sourceResume.ResumeEduExperienceList)
                    {
                        // Education entries are de-duplicated by Id instead, so two rows with the
                        // same Id keep only the first.
                        if (!tmpList.Contains(eduExperience.Id.ToString()))
                        {
                            tmpList.Add(eduExperience.Id.ToString());
                            TempResumeEduExperience tempResumeEduExperience = new TempResumeEduExperience();
                            tempResumeEduExperience.SchoolName = eduExperience.SchoolName;
                            tempResumeEduExperience.BeginTime = eduExperience.BeginTime;
                            tempResumeEduExperience.EndTime = eduExperience.EndTime;
                            tempResumeEduExperience.Major = eduExperience.Major;
                            tempResumeEduExperience.Degree = eduExperience.Degree;
                            tempResumeEduExperience.Description = eduExperience.Description;
                            tempResume.TempResumeEduExperienceList.Add(tempResumeEduExperience);
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        #region 事件
        /// <summary>
        /// 根据参数初始显示面板
        /// </summary>
        public void InitialControlDisplay()
        {
            // Multi mode starts on index 0, so previous starts disabled. UpdateResumeDetail on
            // Load then sets both buttons properly.
            if (this.IsMulti)
            {
                this.btnClicBef.Enabled = false;
            }
            // 引入择优录用
            switch (this.FormType)
            {
                // 择优
                case MessageType.Chose:
                    // Chose mode relabels btnSend, narrows it to 73 and hides btnRowUp. Its Left
                    // is not changed, so the layout switch below still places it.
                    this.btnSend.Text = Resources.Resource.Sys_Operator_InputTo;
                    this.btnSend.Width = 73;
                    this.Text = Resources.Resource.Sys_Title_ChoseResumeInfo;
                    this.btnRowUp.Visible = false;
                    break;
                default:
                    // For one resume, the left list and the select-all box are hidden, leaving
                    // only the detail view. ResumeList must not be null here.
                    if (this.ResumeList.Count == 1)
                    {
                        this.pnlSide.Visible = false;
                        this.chxChoose.Visible = false;
                    }
                    break;
            }

            // Each case hides or shows buttons and shifts the rest left to close the gaps, using
            // designer widths: btnRowUp 86, btnAddTalent and btnDownload 100, and 1-pixel spacing.
            switch (this.DataSource)
            {
                case ResumeGridDataSource.FromSearchResumeFavorite:
                    this.btnRowUp.Visible = false;
                    this.btnDownload.Visible = true;
                    this.btnAddTalent.Visible = true;

                    // Each button shifts left by 86 + 1 = 87. btnSend moves 98→11, btnDownload
                    // 200→113, btnAddTalent 302→215, btnSORT 404→317 and btnClearFilter 492→405.
                    this.btnAddTalent.Left -= (this.btnRowUp.Width + 1);
                    this.btnSend.Left -= (this.btnRowUp.Width + 1);
                    this.btnDownload.Left -= (this.btnRowUp.Width + 1);
                    this.btnSORT.Left -= (this.btnRowUp.Width + 1);
                    this.btnClearFilter.Left -= (this.btnRowUp.Width + 1);

                    break;
                case ResumeGridDataSource.FromSearchTalentResume:
                case ResumeGridDataSource.FromSearchTalentResumeFavorite:
                case ResumeGridDataSource.Other:
                    // btnAddTalent and btnDownload keep the designer's Visible=false. btnSend
                    // shifts 87 (98→11), btnSORT shifts 86+1+100+1+100+1 = 289 (404→115), and
                    // btnClearFilter shifts 86+1+100+100 = 288 (492→204).
                    this.btnRowUp.Visible = false;
                    this.btnSend.Left -= (this.btnRowUp.Width + 1);
                    this.btnSORT.Left -= (this.btnRowUp.Width + 1 + this.btnAddTalent.Width + 1 + this.btnDownload.Width + 1);
                    this.btnClearFilter.Left -= (this.btnRowUp.Width + 1 + this.btnAddTalent.Width + this.btnDownload.Width);
                    break;
                case ResumeGridDataSource.FromSearchResume:
                    
                    // This case moves no button, so btnRowUp stays visible at 10 and the other
                    // buttons keep their designer positions.
                    this.btnAddTalent.Visible = true;
                    this.btnDownload.Visible = true;

                    break;

                #region 职位管理来自简历给跳平台调用简历
                case ResumeGridDataSource.FromPositionResume:

                    this.btnDownload.Text = Resources.Resource.Sys_Title_IOResume;
                    this.btnDownload.Visible = true;
                    // btnAddTalent stays hidden, so btnSORT takes its slot at 302. btnClearFilter
                    // shifts by 100 + 2, from 492 to 390, which sits just past btnSORT's right
                    // edge at 388.
                    this.btnSORT.Left = this.btnAddTalent.Left;
                    this.btnClearFilter.Left -= (this.btnAddTalent.Width + 2);
                    break;
                #endregion

                default:
                    break;
            }

            //防止出现重复添加事件引发界面出现问题
            if (this.backGroundWorker == null)
            {
                // DoWork runs on a pool thread with a MessageType argument, and completion closes
                // the wait dialog on the UI thread.
                this.backGroundWorker = new BackgroundWorker();
                this.backGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoWork);
                this.backGroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backGroundWorker_RunWorkerCompleted);
            }
        }

        /// <summary>
        /// DoWork also closes the dialog at its end, so each job closes it twice, the second time
        /// from here.
        /// </summary>
        void backGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseWaitDialog();
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the MessageType that RunWorkerAsync was given. Only Favourate and
            // Input do work; any other value just closes the wait dialog.
            MessageType type = (MessageType)e.Argument;
            switch (type)
            {
                #region ==收藏操作==

                case MessageType.Favourate://收藏
                    // OnAddFavorite blocks this worker until addFavAction finishes on the UI
                    // thread. The operation log is then saved from the worker thread.
                    OnAddFavorite();
                    operatorLogDao.Save(Constant.OperatorCode.UCResumeDetial, Constant.OperatorObject.Resume,
                       Resources.Resource.Sys_AddResumeToFavorite, UserManager.CurrentUser.UserId);

                    break;

                #endregion

                #region ==邀请操作==

                case MessageType.Input://邀请
                    if (import2TalentAction != null)
                    {
                        // The delegate runs on the UI thread through Invoke and gets btnDownload
                        // as its button argument.
                        this.Invoke(import2TalentAction, this, this.btnDownload);
                    }
                    operatorLogDao.Save(Constant.OperatorCode.UCResumeDetial, Constant.OperatorObject.Resume,
                        Resources.Resource.Sys_SendResumeToCandidate, UserManager.CurrentUser.UserId);
                    break;

                #endregion
            }
            CloseWaitDialog();
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        private void CloseWaitDialog()
        {
            // Called from both the worker and the completion handler. From a worker thread it
            // re-enters itself on the UI thread through a synchronous Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(CloseWaitDialog));
                return;
            }
            WaitDialogHelper.CloseWaitDialog(this);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 发送简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // With no sendResumeAction assigned, the click does nothing.
            if (sendResumeAction != null)
            {
                sendResumeAction(this);
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMultiResumeInfo_Load(object sender, EventArgs e)
        {
            //移动（先于绑定：它关掉自动生成列）
            ExtDataGridViewHelper.AddDataGridViewExtend(this.dgvResume, ckResume, true);
            //设置数据源
            SetDataSource();

            //显示当前简历
            UpdateResumeDetail();

            // Previous and next show when there are several resumes to step through or the parent
            // supplies a provider for single-resume paging.
            this.btnClicBef.Visible = (ParentPreAction != null || IsMulti);
            this.btnClickNex.Visible = (ParentNextAction != null || IsMulti);
        }

        /// <summary>
        /// 收到打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucBasicResumeInfo_ReceivedPrintEvent(object sender, EventArgs e)
        {
            // Prints every entry of ResumeList, not only the checked ones, and logs one print
            // entry for the current user.
            this.ucResumeInfo.PrintResume(this.ResumeList, null);
            operatorLogDao.Save(Constant.OperatorCode.UCResumeDetial, Constant.OperatorObject.Resume,
                      Resources.Resource.Sys_Operator_Print, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// 加入收藏按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
            // Only one background job runs at a time. A click while the worker is busy is dropped
            // without notice.
            if (backGroundWorker.IsBusy) return;
            backGroundWorker.RunWorkerAsync(MessageType.Favourate);
        }

        /// <summary>
        /// 【收藏】加入事件
        /// </summary>
        private void OnAddFavorite()
        {
            if (addFavAction != null)
            {
                // Invoke runs the delegate on the UI thread; this method is reached from DoWork on
                // a worker thread.
                this.Invoke(addFavAction, this);
            }
        }

        /// <summary>
        /// 加入人才库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJion_Click(object sender, EventArgs e)
        {
            // Because CheckedResumeList returns the only resume in single mode, the hint appears
            // only in multi mode when no row is ticked.
            if (this.CheckedResumeList.Count == 0)
            {
                MessBoxHelper.MessBoxInfo(Resources.Resource.Sys_Title_Operation, Resources.Resource.Sys_Select_ResumeAdd);
            }
            else
            {
                if (addTalentAction != null)
                {
                    // The string that ChangeResumeSort passes to the callback is forwarded as
                    // addTalentAction's second argument, with true as the third. The delegate is
                    // marshalled when the callback runs off the UI thread, and true is returned to
                    // the helper.
                    UICommonResumeHelper.ChangeResumeSort(this, (value) =>
                    {
                        if (this.InvokeRequired) 
                            this.Invoke(addTalentAction, this, value, true);
                        else
                        addTalentAction(this, value, true);
                        return true;
                    });
                }
            }
        }

        /// <summary>
        /// 下载简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (downloadAction != null)
            {
                downloadAction(this);
            }
        }

        /// <summary>
        /// 通过选中列表控制全部选中和全部取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chxChoose_CheckedChanged(object sender, EventArgs e)
        {
            // Walks the Panel children of pnlRowPanel, which are the row panels built by
            // SetItemPanelResumeList. SetItemFormat is detached around each assignment so that
            // ticking all rows does not reload the detail view once per row. Grid rows are not
            // touched here; chxChoose_Click does that.
            foreach (var control in this.pnlRowPanel.Controls)
            {
                if (control is Panel)
                {
                    foreach (var con in (control as Control).Controls)
                    {
                        if (con is CheckBox)
                        {
                            (con as CheckBox).CheckedChanged -= new EventHandler(SetItemFormat);
                            (con as CheckBox).Checked = chxChoose.Checked;
                            (con as CheckBox).CheckedChanged += new EventHandler(SetItemFormat);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 列表中的复选框全部选中或取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chxChoose_Click(object sender, EventArgs e)
        {
            // A user click raises both CheckedChanged and Click. This handler copies the header
            // state into every grid row's checkbox cell.
            foreach (DataGridViewRow row in this.dgvResume.Rows)
            {
                row.Cells[this.ckResume.Index].Value = this.chxChoose.Checked;
            }
        }

        /// <summary>
        /// 上一份简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClicBef_Click(object sender, EventArgs e)
        {
            try
            {
                // In multi mode the index moves first and UpdateResumeDetail clamps it. Example:
                // at index 0 it becomes -1, is clamped back to 0, and row 0 is selected again.
                if (IsMulti) 
                {
                    --currentIndex;
                    UpdateResumeDetail();
                    dgvResume.Rows[currentIndex].Selected = true;
                    return;
                }
                // In single mode the parent supplies the replacement resume, and null means there
                // is none. A null ParentPreAction throws, and the empty catch ends the click
                // silently.
                var parentResume = ParentPreAction();
                if (parentResume == null) return;
                if (parentResume is TempResume)
                {
                    // The list is replaced in place, keeping it at one entry. A TempResume
                    // replaces ResumeList; anything else replaces TalentResumeList, and its copy
                    // replaces ResumeList.
                    this.ResumeList.Clear();
                    this.ResumeList.Add(parentResume as TempResume);
                }
                else
                {
                    this.TalentResumeList.Clear();
                    this.TalentResumeList.Add(parentResume as Resume);
                    this.ResumeList.Clear();
                    this.ResumeList.Add(CanvertToTempResume(parentResume as Resume));
                }
                // Candidates are looked up by the new resume's BoleCode, and each gets its
                // interview history in its own query before display.
                var candidateList = candidateDao.GetCandidateListByBoleCode(parentResume.BoleCode).ToList();
                foreach (var candidate in candidateList)
                {
                    candidate.CandidateInterviews = candidateDao.GetCandidateInterviewHistory(candidate.CandidateID).ToList();
                }

                // The replacement is shown directly. The grid is not rebound and currentIndex
                // stays as it was.
                this.ucResumeInfo.SetContorlValue(parentResume, candidateList);
            }
            catch
            {
                //Nothing
            }
        }

        /// <summary>
        /// 下一份简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClickNex_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the previous-resume handler: the index moves up, is clamped, and the
                // matching grid row is selected.
                if (IsMulti)
                {
                    ++currentIndex;
                    UpdateResumeDetail();
                    dgvResume.Rows[currentIndex].Selected = true;
                    return;
                }
                // The parent's next provider supplies the resume. A null result leaves the view as
                // it is.
                var parentResume = ParentNextAction();
                if (parentResume == null) return;
                if (parentResume is TempResume)
                {
                    // ResumeList stays at one entry. A Resume also replaces TalentResumeList and
                    // adds its TempResume copy.
                    this.ResumeList.Clear();
                    this.ResumeList.Add(parentResume as TempResume);
                }
                else
                {
                    this.TalentResumeList.Clear();
                    this.TalentResumeList.Add(parentResume as Resume);
                    this.ResumeList.Clear();
                    this.ResumeList.Add(CanvertToTempResume(parentResume as Resume));
                }
                // Same candidate and interview loading as UpdateResumeDetail, for the replacement
                // resume.
                var candidateList = candidateDao.GetCandidateListByBoleCode(parentResume.BoleCode).ToList();
                foreach (var candidate in candidateList)
                {
                    candidate.CandidateInterviews = candidateDao.GetCandidateInterviewHistory(candidate.CandidateID).ToList();
                }

                this.ucResumeInfo.SetContorlValue(parentResume, candidateList);
            }
            catch
            {
                //Nothing
            }
        }

        /// <summary>
        /// 更新简历详情
        /// </summary>
        private void UpdateResumeDetail()
        {
            try
            {
                // Both buttons are enabled first, and only the ends of a multi list disable one of
                // them below.
                btnClicBef.Enabled = btnClickNex.Enabled = true;
                // Clamps the index into range. Example: Count 3 with index 5 gives 2. With Count
                // 0, index 0 becomes -1 and then 0, and the empty-list return below stops before
                // any indexing.
                if (currentIndex >= ResumeList.Count)
                {
                    currentIndex = ResumeList.Count - 1;
                }
                if (currentIndex < 0)
                {
                    currentIndex = 0;
                }
                if (this.IsMulti)
                {
                    // At the first row previous is disabled, at the last row next is disabled. A
                    // single resume keeps both enabled for parent paging.
                    if (currentIndex == 0)
                    {
                        btnClicBef.Enabled = false;
                    }
                    if (currentIndex == ResumeList.Count - 1)
                    {
                        btnClickNex.Enabled = false;
                    }
                }
                // An empty list leaves the detail view unchanged after the buttons are set.
                if (ResumeList == null || ResumeList.Count == 0) return;
                var resumeModel = ResumeList[currentIndex];
                // Each display runs one candidate query plus one interview query per candidate, so
                // the cost grows with the number of candidates sharing the BoleCode.
                var candidateList = candidateDao.GetCandidateListByBoleCode(resumeModel.BoleCode).ToList();
                foreach (var candidate in candidateList)
                {
                    candidate.CandidateInterviews = candidateDao.GetCandidateInterviewHistory(candidate.CandidateID).ToList();
                }

                // When talent resumes exist, the first Resume with the same BoleCode is shown in
                // place of its TempResume copy. If none matches, the TempResume is shown.
                if (TalentResumeList != null && TalentResumeList.Count > 0)
                {
                    Resume Talentresume = null;
                    foreach (var item in TalentResumeList)
                    {
                       
                        if (item.BoleCode == resumeModel.BoleCode)
                        {
                            Talentresume = item;
                            break;
                        }

                    }
                    if (Talentresume != null)
                        this.ucResumeInfo.SetContorlValue(Talentresume, candidateList);
                    else
                        this.ucResumeInfo.SetContorlValue(resumeModel, candidateList);
                }
                else
                    this.ucResumeInfo.SetContorlValue(resumeModel, candidateList);
            }
            catch (Exception ex)
            {
                // Any failure while loading or displaying shows a warning. The index and button
                // states set above stay as they are.
                MessBoxHelper.MessBoxCatchException(ex.Message, null, Resources.Resource.Sys_Title_ResumeInfo, Resources.Resource.Sys_Error_UpdateResume, MessageBoxButtons.OK, MessBoxIcons.Warning);
            }
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        private void SetDataSource()
        {
            #region 绑定筛选出来的聚合列表
            // Items are added in ResumeList order, so grid row i holds ResumeList[i]. The
            // navigation code relies on this when it uses currentIndex for both.
            BindingView<TempResume> bindings = new BindingView<TempResume>(); ;
            BindingSource source = new BindingSource();

            if (this.ResumeList != null && this.ResumeList.Count > 0)
            {
                foreach (var item in this.ResumeList)
                {
                    bindings.Add(item);
                }
                source.DataSource = bindings;
                this.dgvResume.DataSource = source;
            }
            else
            {
                // A null or empty list unbinds the grid, leaving it with no rows.
                this.dgvResume.DataSource = null;
            }
            #endregion
        }

        /// <summary>
        /// 改变当前行并判断是否需要翻页
        /// </summary>
        private void dgvResume_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and rows outside ResumeList are ignored. Any other cell click
            // makes that row the current resume.
            if (e.RowIndex >= 0 && e.RowIndex < this.ResumeList.Count)
            {
                this.currentIndex = e.RowIndex;
                this.UpdateResumeDetail();
            }
        }

        /// <summary>
        /// 控制左侧列表选中复选框和对应行（行中包含的ckBox）同步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only clicks in the checkbox column toggle. The current value is read by
                // comparing its upper-cased text with the Sys_Bool_IsTrue resource, and null
                // counts as unchecked.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dgvResume.Columns[e.ColumnIndex].Name == this.ckResume.Name)
                {
                    bool flag = this.dgvResume.Rows[e.RowIndex].Cells[this.ckResume.Index].Value == null ? false : this.dgvResume.Rows[e.RowIndex].Cells[this.ckResume.Index].Value.ToString().ToUpper() == Resources.Resource.Sys_Bool_IsTrue;
                    // BeginEdit and EndEdit commit the new value to the cell, so the loop below
                    // reads the toggled state.
                    this.dgvResume.BeginEdit(true);
                    this.dgvResume.Rows[e.RowIndex].Cells[this.ckResume.Index].Value = !flag;
                    this.dgvResume.EndEdit();
                    // The first row not reading true clears the header box and returns. Example:
                    // with three rows, two ticked, ticking the third leaves none unticked, so the
                    // header becomes checked.
                    foreach (DataGridViewRow row in this.dgvResume.Rows)
                    {
                        if (row.Cells[this.ckResume.Index].Value == null || row.Cells[this.ckResume.Index].Value.ToString().ToUpper() != Resources.Resource.Sys_Bool_IsTrue)
                        {
                            this.chxChoose.Checked = false;
                            return;
                        }
                    }
                    // Setting Checked from code raises CheckedChanged but not Click, so the grid
                    // cells are not rewritten. The row panels under pnlRowPanel are, though.
                    this.chxChoose.Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// 鼠标上下箭切换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_KeyDown(object sender, KeyEventArgs e)
        {
            //上
            if (e.KeyCode == Keys.Up)
            {
                // Up moves one row until row 0. The row is selected before the detail is reloaded.
                if (currentIndex > 0)
                {
                    this.currentIndex--;
                    this.dgvResume.Rows[currentIndex].Selected = true;
                    this.UpdateResumeDetail();
                }
            }
            //下
            else if (e.KeyCode == Keys.Down)
            {
                // Down is bounded by the grid row count, which matches ResumeList.Count when the
                // grid is bound.
                if (currentIndex < this.dgvResume.Rows.Count - 1)
                {
                    this.currentIndex++;
                    this.dgvResume.Rows[currentIndex].Selected = true;
                    this.UpdateResumeDetail();
                }
            }
            //tab键
            else if (e.KeyCode == Keys.Tab)
            {
                if (currentIndex < this.dgvResume.Rows.Count - 1)
                {
                    // Tab steps down like Down. It is marked handled so focus stays in the grid.
                    this.currentIndex++;
                    this.dgvResume.Rows[currentIndex].Selected = true;
                    this.UpdateResumeDetail();
                }
                e.Handled = true;
            }
            //回车键
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter is swallowed so the grid's default move to the next row does not happen
                // without currentIndex following.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 合成候选人姓名和代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells[2] is tbBoleCode, third in the designer's AddRange. The name is replaced by
            // the BoleCode when it is empty or contains the BoleConstInstance marker constant.
            if (e.ColumnIndex == this.dgvResume.Columns[this.tbResumeName.Name].Index)
            {
                string code = Convert.ToString(this.dgvResume.Rows[e.RowIndex].Cells[2].Value);
                string name = Convert.ToString(e.Value);
                e.Value = string.Format("{0}", string.IsNullOrEmpty(name) || name.Contains(Constant.Instances.BoleConstInstance.邦永姓名简历替换) ? code : name);
            }
        }

        /// <summary>
        /// 下载打印，保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintOrSave_Click(object sender, EventArgs e)
        {
            // Multi mode needs exactly one ticked resume. Zero or two or more show different
            // messages, and single mode exports the only resume.
            if (this.IsMulti)
            {
                if (this.CheckedResumeList.Count > 0)
                {
                    if (CheckedResumeList.Count == 1)
                    {
                        //打印并保存
                        this.PrintOrSaveResume(this.CheckedResumeList[0]);
                    }
                    else
                    {
                        MessBoxHelper.MessBoxInfo(Resources.Resource.Sys_Operator_Failure, Resources.Resource.Sys_Choose_OneResume4Save);
                    }
                }
                else
                {
                    MessBoxHelper.MessBoxInfo(Resources.Resource.Sys_Operator_Failure, Resources.Resource.Sys_Choose_OneResume);
                }
            }
            else
            {
                this.PrintOrSaveResume(this.ResumeList[0]);
            }
        }

        /// <summary>
        /// Exports through a temporary ViewResumeControl that the using block disposes.
        /// SocureFilePath is blanked during SetContorlValue and export, then restored; a null path
        /// is restored as "".
        /// </summary>
        private void PrintOrSaveResume(ResumeBase resume)
        {
            using (ViewResumeControl viewResumeControl = new ViewResumeControl())
            {

                string socureFilePath = string.IsNullOrEmpty(resume.SocureFilePath) ? "" : resume.SocureFilePath;
                resume.SocureFilePath = "";
                viewResumeControl.SetContorlValue(resume, null);
                viewResumeControl.ExportResumeToMht();
                resume.SocureFilePath = socureFilePath;
            }
        }
        #endregion

        #region ==辅助方法==

        /// <summary>
        /// 设置左侧简历列表行
        /// </summary>
        public void SetItemPanelResumeList()
        {
            try
            {
                // A null list goes to this method's own catch, which shows the message and closes
                // the form.
                if (this.ResumeList == null)
                {
                    throw new ArgumentNullException("", Resources.Resource.Message_Param_Null);
                }
                //按照倒序方式，添加简历列表行
                for (int i = this.ResumeList.Count - 1; i >= 0; i--)
                {
                    // The loop runs backwards and each row panel docks to the top. In WinForms the
                    // panel added last docks topmost, so ResumeList[0] ends up first.
                    TempResume tmpResume = this.ResumeList[i];
                    ExtCheckBox checkBox = new ExtCheckBox();
                    Label label = new Label();
                    //可选择区域
                    checkBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
                    // The checkbox is named after ResumeId. Both checkbox and label carry the
                    // TempResume in Tag, which SetItemFormat reads to know which resume to show.
                    checkBox.Name = tmpResume.ResumeId.ToString();
                    checkBox.Padding = new Padding(15, 0, 0, 0);
                    checkBox.Width = 40;
                    checkBox.Top = 1;
                    checkBox.Left = 0;
                    checkBox.Tag = tmpResume;
                    checkBox.ForeColor = Color.White;
                    checkBox.CheckedChanged += new EventHandler(SetItemFormat);
                    //标签
                    label.Click += new EventHandler(SetItemFormat);
                    label.Top = 7;
                    label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label.Left = 41;
                    label.Cursor = Cursors.Hand;
                    label.MouseMove += new MouseEventHandler(label_MouseMove);
                    label.MouseLeave += new EventHandler(label_MouseLeave);
                    label.Tag = tmpResume;
                    label.AutoSize = true;
                    label.ForeColor = Color.FromArgb(102, 102, 102);
                    // Same naming rule as the grid's CellFormatting: the BoleCode stands in for an
                    // empty or marked name.
                    label.Text = string.Format("{0}", string.IsNullOrEmpty(tmpResume.Name) || tmpResume.Name.Contains(Constant.Instances.BoleConstInstance.邦永姓名简历替换) ? tmpResume.BoleCode : tmpResume.Name);
                    //行面板
                    ExtPanel panel = new ExtPanel();
                    panel.Dock = DockStyle.Top;
                    panel.Controls.Add(checkBox);
                    panel.AutoSize = true;
                    panel.Controls.Add(label);
                    this.pnlRowPanel.Controls.Add(panel);
                    // Reached last, for the top row. With one resume, ticking the box raises
                    // CheckedChanged, which shows it. With more, SetItemFormat is called directly,
                    // so the row is shown and highlighted but left unticked.
                    if (i == 0)
                    {
                        if (this.ResumeList.Count == 1)
                        {
                            checkBox.Checked = true;
                        }
                        else
                        {
                            SetItemFormat(checkBox, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(Resources.Resource.Sys_Title_ResumeInfo, Resources.Resource.Sys_Titel_CreateResumeFail, ex, Resources.Resource.Sys_Operator_OK,
                    Resources.Resource.Sys_Operator_Cancel, MessageBoxButtons.OK, MessBoxIcons.Warning);
                // Closes the form after the warning, since a partly built list is not left on
                // screen.
                this.Close();
            }
        }

        /// <summary>
        /// 鼠标离开列表中的标签恢复文本颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// 鼠标射中列表中的标签时突出文字颜色，提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as Label).ForeColor = Color.Black;
        }

        /// <summary>
        /// 设置列表行的背景色
        /// </summary>
        /// <param name="con"></param>
        private void SetItemFormat(Control con)
        {
            //根据点击事件修改被选中行的背景：无论是整个panel还是panel中的chxBox
            foreach (Control control in pnlRowPanel.Controls)
            {
                // Every row panel is reset to transparent. Then the one that is the direct parent
                // of the clicked checkbox or label gets the blue border and light fill.
                if (control is ExtPanel)
                {
                    ExtPanel pnl = control as ExtPanel;
                    pnl.BorderColor = Color.Transparent;
                    pnl.BackgroundColor1 = Color.Transparent;
                    pnl.BackgroundColor2 = Color.Transparent;
                    if (con.Parent == control)
                    {
                        ExtPanel chosePanel = control as ExtPanel;
                        chosePanel.BorderColor=Color.FromArgb(95, 165, 214);
                        chosePanel.BackgroundColor1=Color.Transparent;
                        chosePanel.BackgroundColor2 = Color.FromArgb(223, 239, 252);
                    }
                }
            }
        }

        /// <summary>
        /// 列表行标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetItemFormat(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are enabled, then the ends of the list disable one. Example: with
                // three resumes, clicking the third (IndexOf 2) disables next. A Tag not in the
                // list gives IndexOf -1 and changes nothing.
                this.btnClickNex.Enabled = this.btnClicBef.Enabled = true;
                TempResume currentResume = (sender as Control).Tag as TempResume;
                if (ResumeList.Count > 1 && ResumeList.IndexOf(currentResume) != -1 &&
                    ResumeList.IndexOf(currentResume) == (ResumeList.Count - 1))
                {
                    btnClickNex.Enabled = false;
                }
                if (ResumeList.Count > 1 && ResumeList.IndexOf(currentResume) != -1 &&
                    ResumeList.IndexOf(currentResume) == 0)
                {
                    btnClicBef.Enabled = false;
                }

                // A control without a TempResume in Tag gives a null here. The exception then goes
                // to the catch, which shows a warning.
                var candidateList = candidateDao.GetCandidateListByBoleCode(currentResume.BoleCode).ToList();
                foreach (var candidate in candidateList)
                {
                    candidate.CandidateInterviews = candidateDao.GetCandidateInterviewHistory(candidate.CandidateID).ToList();
                }
                this.ucResumeInfo.SetContorlValue(currentResume, candidateList);
                //设置选中行的背景色
                SetItemFormat(sender as Control);
                //记录当前选中的行面板
                this.SelectedItemPanel = (sender as Control).Parent;
                //根据选中项来判断左侧上面的选项按钮是否应该被选中
                SetDefaultCkbState();
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(Resources.Resource.Sys_Title_ResumeInfo, Resources.Resource.Sys_Title_ChangeResumeFail, ex, Resources.Resource.Sys_Operator_OK, Resources.Resource.Sys_Operator_Cancel, MessageBoxButtons.OK, MessBoxIcons.Warning);
            }
        }

        /// <summary>
        /// 根据选中项来判断左侧上面的选项按钮是否应该被选中
        /// </summary>
        private void SetDefaultCkbState()
        {
            // The handler is detached so that syncing the header box does not tick or untick every
            // row through chxChoose_CheckedChanged.
            this.chxChoose.CheckedChanged -= new EventHandler(chxChoose_CheckedChanged);
            if (IsState())
            {
                this.chxChoose.Checked = true;
            }
            else
            {
                this.chxChoose.Checked = false;
            }
            this.chxChoose.CheckedChanged += new EventHandler(chxChoose_CheckedChanged);
        }

        /// <summary>
        /// 动态判断是否所有的简历是否都被选中了
        /// </summary>
        /// <returns></returns>
        private bool IsState()
        {
            // Starts true and becomes false at the first unchecked row checkbox. With no row
            // panels at all it stays true. The break leaves only the inner loop, and the result
            // cannot return to true.
            bool result = true;
            foreach (Control con in this.pnlRowPanel.Controls)
            {
                if (con is System.Windows.Forms.Panel)
                {
                    foreach (Control control in con.Controls)
                    {
                        if (control is System.Windows.Forms.CheckBox && (!(control as System.Windows.Forms.CheckBox).Checked))
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
