/*
 * Control for entering one resume by hand and saving it into the talent repository. The
 * constructor switches the edit control to manual-create mode, loads a blank resume marked ADD,
 * turns on double buffering and hooks the top panel's resize. The create button validates the
 * current resume and stops at the first error. Otherwise it passes ImportResume as the callback
 * that UICommonResumeHelper.ChangeResumeSort calls with the chosen sort path. When that dialog
 * returns OK, the form resets to a blank resume. The repository is resolved on the first import
 * and then kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.ResumeImport
{
    public partial class ManualCreateControl
        : UserControl
    {
        #region Fields
        /// <summary>
        /// Stays null until the first ImportResume call resolves it from the container. After that
        /// the same instance is reused.
        /// </summary>
        DravoNex.renveTra.IDataAccess.ITalentRepository _talentRepository = null;
        #endregion

        #region Construct
        /// <summary>
        /// Initializes a new instance of the ManualCreateControl class.
        /// </summary>
        public ManualCreateControl()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code sets this flag to false.
            editResumeControl.IsManuallyCreate = true;
            LoadEmptyResume();
            EnableDoubleBuffer();
            topPanel.SizeChanged += TopPanel_SizeChanged;
        }
        #endregion

        #region Private Method

        private void EnableDoubleBuffer()
        {
            // 开启双缓冲
            this.SetStyle(ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            // 对所有子控件绘制启用双缓冲。
            this.DoubleBuffered = true;
        }
        /// <summary>
        /// 向编辑控件加载一份空白简历。
        /// </summary>
        private void LoadEmptyResume()
        {
            editResumeControl.SetContorlValue(new Resume() { CreateType = ResumeCreateType.ADD }, null);
        }
        #endregion

        #region Event
        /// <summary>
        /// 将当前简历按选定的分类路径导入人才库。
        /// </summary>
        /// <returns></returns>
        bool ImportResume(string e)
        {
            //添加埋点日志：点击保存本地导入
            LogFactory.WriteClickLog(DataPointTypeEnum.Click_Save_LocalImport_Button, UserManager.CurrentUser.UserId);

            bool isSuccess = false;

            if (_talentRepository == null)
            {
                _talentRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ITalentRepository>();
            }

            try
            {
                // The work runs on the UI thread through Invoke, which waits for the delegate to
                // finish. The returned bool is turned into text and parsed back. An exception
                // thrown inside the delegate is raised again by Invoke and lands in the catch
                // below.
                isSuccess = bool.Parse(this.Invoke(new Func<bool>(() =>
                {
                    var resume = editResumeControl.CurrentResume;
                    // The bole code is cleared and the sort path received from the dialog is
                    // stored on the resume. The resume is then imported as a one-item list.
                    resume.BoleCode = "";
                    resume.SortFullPathList = e;

                    _talentRepository.ImportTalentFromTempResume(new List<ResumeBase>() { resume });
                    HRSubSysManager.HRAppInstance.ResetTalentStatistic(1, true);
                    // 添加操作记录。
                    ResumeOperate.LogOperateForTalentModule(HRLogResources.Talent, null, HRLogResources.CreateSingle_BillNo);

                    //添加埋点日志：本地导入，创建成功
                    LogFactory.WriteClickLog(DataPointTypeEnum.CreateSucceed_LocalImport, UserManager.CurrentUser.UserId);

                    MessBoxHelper.MessBoxSuccess(HRUIResources.AddSuccess, HRUIResources.Title_MissionComplete);
                    return true;
                })).ToString());
            }
            catch (Exception ex)
            {
                // On failure a fail click is logged, the exception message is shown as a warning,
                // the exception is written to the log and false is returned.
                isSuccess = false;
                //添加埋点日志：本地导入，创建失败
                LogFactory.WriteClickLog(DataPointTypeEnum.CreateFail_LocalImport, UserManager.CurrentUser.UserId);
                MessBoxHelper.MessBoxWarning(ex.Message, HRUIResources.Title_Tip);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentAdd, "LnbbJka1iZ");
            }

            return isSuccess;
        }

        private void CreateButton_Click(object e, EventArgs j)
        {
            var resume = editResumeControl.CurrentResume;
            Dictionary<string, string> errors = ResumeHelper.ResumeVerify(resume);
            // Only the first message from the error dictionary is shown, and the import dialog is
            // never opened.
            if (errors.Count > 0)
            {
                MessBoxHelper.MessBoxInfo(errors.Values.FirstOrDefault(), HRUIResources.Title_Info,
                    MessageBoxButtons.OK, MessBoxIcons.Warning);

                return;
            }

            // The resume is imported only through the ImportResume callback. The form is reset
            // only when the dialog ends with OK, so the entered data stays after a cancel.
            var result = UICommonResumeHelper.ChangeResumeSort(this, ImportResume);
            if (result == DialogResult.OK)
            {
                // 刷新页面
                LoadEmptyResume();
            }
        }

        /// <summary>
        /// 根据顶部面板宽度调整提示和按钮的位置
        /// </summary>    
        private void TopPanel_SizeChanged(object sender, EventArgs e)
        {
            //获取顶部面板宽度
            int panelWidth = topPanel.Width;
            // At widths up to 996 the tip sits at the left, and the button sits 25 pixels from the
            // right edge. Example: width 522 with an 80-pixel button gives Left 417.
            if (panelWidth <= 996)
            {
                tipPanel.Left = 5;
                createButton.Left = panelWidth - createButton.Width - 25;
            }
            else
            {
                // Wider panels centre the content with equal side margins. Example: width 1200
                // gives margin (1200-996+10)/2 = 107, so the tip is at 97 and the 80-pixel button
                // is at 1200-80-107-10 = 1003. Integer division drops any half pixel.
                int margin = (panelWidth - 996 + 10) / 2;
                tipPanel.Left = margin - 10;
                createButton.Left = panelWidth - createButton.Width - margin - 10;
            }
        }

        #endregion
    }
}
