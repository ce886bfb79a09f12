/*
 * Lets the user create, edit or view an interview location through a name box and a description
 * box. The constructor picks the mode. The parameterless one leaves IsModify false for creating.
 * The other sets IsModify, copies the location's ID and fills the boxes, and in view mode it also
 * locks them and hides OK. The repository is resolved from the default container before the
 * controls are built. On OK the name is checked, then a new InterviewLocation with trimmed values
 * is created or modified and the dialog closes with OK. Any exception sets No, is shown to the
 * user and is logged.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试地点
    /// </summary>
    public partial class AddInterviewLocationForm : DialogBase
    {
        #region 变量
        /// <summary>
        /// 地点ID
        /// </summary>
        public Guid ID;
        /// <summary>
        /// 是否是编辑
        /// </summary>
        public Boolean IsModify = false;
        /// <summary>
        /// 地点服务类
        /// </summary>
        public IInterviewLocationRepository interviewLocationService;
        #endregion
        #region 构造函数
        public AddInterviewLocationForm()
        {
            //初始化服务和模块
            InitServiceAndModuleType();
            InitializeComponent();
            this.Text = "新建面试地点";
        }

        /// <summary>
        /// location must not be null, because its LocationId and fields are read at once; IsView
        /// only changes what the user can do and still leaves IsModify true.
        /// </summary>
        public AddInterviewLocationForm(InterviewLocation location,bool IsView = false)
        {
            //初始化服务和模块
            InitServiceAndModuleType();
            IsModify = true;
            ID = location.LocationId;
            // InitializeComponent must run before BindData and the view-mode changes, because the
            // text boxes and buttons are created there.
            InitializeComponent();
            this.Text = "编辑面试地点";
            BindData(location);
            if (IsView)
            {
                this.Text = "查看面试地点";
                txt_description.ReadOnly = true;
                txt_name.ReadOnly = true;
                btn_OK.Visible = false;
                btn_cancel.Text = "关闭";
                // With OK hidden, the cancel button moves from x 222 to 312 inside the 415-wide
                // button panel.
                btn_cancel.Location = new System.Drawing.Point(312, 11);
            }
        }
        #endregion
        #region 方法
        private void BindData(InterviewLocation location)
        {
            //名称
            txt_name.Text = location.Name;
            //描述
            txt_description.Text = location.Description;
        }
        /// <summary>
        /// 初始化服务连接
        /// </summary>
        private void InitServiceAndModuleType()
        {
            //地点服务初始化
            this.interviewLocationService = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewLocationRepository>();
        }
        //确定按钮点击事件
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // IsModify is fixed by the constructor, so a given dialog instance either creates or
            // modifies, never both.
            if (!IsModify)
            {
                SaveNewLocation();
            }
            else
            {
                EditLocation();
            }
        }
        //新增表单
        private void SaveNewLocation()
        {
            try
            {
                // The check runs inside try, so a failed check returns with DialogResult unchanged
                // and the form still open.
                if (!CheckRequired())
                    return;
                    var model = new InterviewLocation();
                    // The new record takes this.ID, which the parameterless constructor never
                    // assigns.
                    model.LocationId = this.ID;
                    model.Name = txt_name.Text.Trim();
                    //描述
                    model.Description = txt_description.Text.Trim();
                    interviewLocationService.CreateInterviewLocation(model);
                    // DialogResult is set to OK before the message box and Close, so the caller
                    // reads OK once the dialog ends.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    MessBoxHelper.MessBoxSuccess("新增成功！", "系统提示");
                    this.Close();
            }
            catch (Exception ex)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.No;
                MessBoxHelper.MessBoxCatchException("保存表单信息失败", null, "查看详情", "查看错误信息");
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Other, "新增面试地点异常", ExceptionLevelEnum.ErrorException);
                return;
            }
        }
        private void EditLocation()
        {
            try
            {
                if (!CheckRequired())
                    return;
                // A fresh object is sent instead of the original location, so it carries only the
                // ID, the trimmed name and the description.
                var model = new InterviewLocation();
                model.LocationId = this.ID;
                model.Name = txt_name.Text.Trim();
                //描述
                model.Description = txt_description.Text.Trim();
                interviewLocationService.ModifyInterviewLocation(model);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                MessBoxHelper.MessBoxSuccess("编辑成功！", "系统提示");
                this.Close();
            }
            catch (Exception ex)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.No;
                MessBoxHelper.MessBoxCatchException("保存表单信息失败", null, "查看详情", "查看错误信息");
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Other, "修改面试地点异常", ExceptionLevelEnum.ErrorException);
                return;
            }
        }
        private bool CheckRequired()
        {
            // Names that are empty or only whitespace fail here, so a name that would trim to
            // empty is never saved; the description may be empty.
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                MessBoxHelper.MessBoxInfo("名称不能为空", "系统提示", icon: MessBoxIcons.Error);
                return false;
            }
            return true;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel only closes the form; nothing is saved and DialogResult is not set here.
            this.Close();
        }
        #endregion
    }
}
