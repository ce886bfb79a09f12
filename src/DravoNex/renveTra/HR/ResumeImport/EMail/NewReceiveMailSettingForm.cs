/*
 * Presents a two-tab mail settings dialog. The first tab hosts an embedded mail-settings list
 * control, and the second lets the current user pick a recent-days window and enter
 * comma-separated keywords. Load creates the business object, fills the day combo from a fixed
 * table and reads the stored values for the user; the save button writes them back and shows a
 * success or failure icon and text. Focus handlers swap a gray placeholder in and out of the
 * keyword box. Save and load both use the business object created in Load, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    public partial class NewReceiveMailSettingForm : ExtForm
    {
        /// <summary>
        /// The designer sets the same text as the box's initial Text. It is compared exactly in
        /// both focus handlers and in the save method, so all of these must match.
        /// </summary>
        const string NormalGuideTextDay = "请输入关键字";

        /// <summary>
        /// 邮箱导入类
        /// </summary>
        private EMailImportBll _bll;

        /// <summary>
        /// 登录用户实体
        /// </summary>
        private User _user;

        /// <summary>
        /// 加载时需要打开“邮件地址设置”
        /// </summary>
        private bool _IsShowFilter;

        //v1.6.0
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="IsShowFilter">加载时需要打开“邮件地址设置”</param>
        public NewReceiveMailSettingForm(bool IsShowFilter = false)
        {
            // Captured once at construction. The same user is passed when reading and when saving
            // the filter.
            _user = UserManager.CurrentUser;
            InitializeComponent();

            //在tabpage2里添加“邮件设置”控件，1.6的改动。
            EmailSettingListControl setting = new EmailSettingListControl(false, true);
            // Fill docking makes the list control take the whole "邮件设置" tab page.
            setting.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(setting);
            this.IsChangeToolBarTypeBoxVisible = false;
            // The placeholder handlers are wired here rather than in the designer code.
            this.tbxKeyWordsDayCount.GotFocus += tbxKeyWordsDayCount_GotFocus;
            this.tbxKeyWordsDayCount.LostFocus += tbxKeyWordsDayCount_LostFocus;

            this._IsShowFilter = IsShowFilter;
            
        }

        //v1.6的修改
        /// <summary>
        /// 打开窗体
        /// </summary>
        void NewReceiveMailSettingForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Created here instead of in the constructor. LoadAppointDayList and
                // SaveIncludeDaysAndKeyWords both call it, so saving before Load has run would
                // fail.
                _bll = new EMailImportBll();

                LoadAppointDayList();

                // Index 0 is tabPage2 ("邮件设置") because it was added to the tab control first.
                // Index 1 is the keyword and day filter tab.
                this.extTabControl1.SelectedIndex = 0;
                if (_IsShowFilter)
                {
                    this.extTabControl1.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After the outer message, a second box shows the inner exception's stack trace
                // rather than its message.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }

        #region 邮箱设置
        /// <summary>
        /// 获取本地指定时间简历
        /// </summary>
        /// <returns></returns>
        private DataView GetAppointDayList()
        {
            // Each row pairs a stored code with the day count shown in the combo. For example,
            // picking 30 selects Value -2, and -2 is what gets saved.
            DataTable dtAppoint = new DataTable();
            Type intType = Type.GetType("System.Int32");
            DataColumn keyId = new DataColumn("Value", intType);
            DataColumn valueInfo = new DataColumn("Display", intType);
            dtAppoint.Columns.AddRange(new DataColumn[] { keyId, valueInfo });

            DataRow newRow = dtAppoint.NewRow();
            newRow[dtAppoint.Columns[0]] = -1;
            newRow[dtAppoint.Columns[1]] = 7;
            dtAppoint.Rows.Add(newRow);

            newRow = dtAppoint.NewRow();
            newRow[dtAppoint.Columns[0]] = -2;
            newRow[dtAppoint.Columns[1]] = 30;
            dtAppoint.Rows.Add(newRow);

            newRow = dtAppoint.NewRow();
            newRow[dtAppoint.Columns[0]] = -3;
            newRow[dtAppoint.Columns[1]] = 90;
            dtAppoint.Rows.Add(newRow);

            newRow = dtAppoint.NewRow();
            newRow[dtAppoint.Columns[0]] = -4;
            newRow[dtAppoint.Columns[1]] = 180;
            dtAppoint.Rows.Add(newRow);

            newRow = dtAppoint.NewRow();
            newRow[dtAppoint.Columns[0]] = -5;
            newRow[dtAppoint.Columns[1]] = 365;
            dtAppoint.Rows.Add(newRow);

            return new DataView(dtAppoint);
        }

        /// <summary>
        /// 加载指定时间简历
        /// </summary>
        /// <returns></returns>
        private void LoadAppointDayList()
        {
            string keywords=string.Empty;
            this.cmbAppointDay.DataSource = GetAppointDayList();
            this.cmbAppointDay.DisplayMember = "Display";
            this.cmbAppointDay.ValueMember = "Value";
            // The stored day code is returned, and the keyword string comes back through the out
            // parameter.
            int value = _bll.GetIncludeDaysAndKeyWords(_user,out keywords);
            // The Value column holds Int32 (Mono finds no row for a string key). A value that
            // matches no row, for example a count that is not one of -1..-5, leaves the combo
            // without a real selection, and a later save then has no value to parse.
            this.cmbAppointDay.SelectedValue = value;

            // Empty or whitespace keywords leave the gray placeholder from the designer in place.
            if (!string.IsNullOrWhiteSpace(keywords))
            {
                this.tbxKeyWordsDayCount.Text = keywords;
                this.tbxKeyWordsDayCount.ForeColor = Color.Black;
            }

        }

        /// <summary>
        /// 指定天数简历
        /// </summary>
        private void tbxKeyWordsDayCount_LostFocus(object sender, EventArgs e)
        {
            // Blank input is replaced with the placeholder. Any text equal to the placeholder
            // turns gray, even if the user typed it.
            if (string.IsNullOrWhiteSpace(this.tbxKeyWordsDayCount.Text))
            {
                this.tbxKeyWordsDayCount.Text = NormalGuideTextDay;
            }
            if (this.tbxKeyWordsDayCount.Text == NormalGuideTextDay)
            {
                this.tbxKeyWordsDayCount.ForeColor = Color.DimGray;
            }
        }
        /// <summary>
        /// 指定天数简历
        /// </summary>
        private void tbxKeyWordsDayCount_GotFocus(object sender, EventArgs e)
        {
            // The box is cleared only when it holds exactly the placeholder, so real keywords
            // survive a focus change.
            if (this.tbxKeyWordsDayCount.Text == NormalGuideTextDay)
            {
                this.tbxKeyWordsDayCount.Text = string.Empty;
                this.tbxKeyWordsDayCount.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 记住选择的天数
        /// </summary>
        private void btnSaveIncludeFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Both controls are hidden first so a previous outcome is not left showing while
                // this save runs.
                this.lblResult.Visible = false;
                this.pcaResult.Visible = false;
                SaveIncludeDaysAndKeyWords();

                SetResult();
            }
            catch (Exception ex)
            {
                // Any exception from parsing the selection or saving is logged and reported as a
                // failure, and it is not rethrown.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.GQT, "提交邮件地址设置天数错误。", ExceptionLevelEnum.Exception);
                SetResult(false);
            }
        }

        /// <summary>
        /// 指定天数简历
        /// </summary>
        /// <param name="IsSucess">设置是否成功</param>
        private void SetResult(bool IsSucess = true)
        {
            // Both controls are made visible on either outcome. Only the icon and text differ
            // between success and failure.
            this.lblResult.Visible = true;
            this.pcaResult.Visible = true;
            if (IsSucess)
            {
                this.pcaResult.Image = ResV2.发送成功16x16;
                this.lblResult.Text = "设置成功！";
                return;
            }
            this.pcaResult.Image = ResV2.发送错误16x16;
            this.lblResult.Text = "设置失败，请检查您的设置！";
        }

        /// <summary>
        /// 指定天数简历
        /// </summary>
        private void SaveIncludeDaysAndKeyWords()
        {
            // SelectedValue holds the boxed Int32 code. Converting it to a string and parsing it
            // back yields, for example, -4 for 180 days.
            int dayCount = int.Parse(this.cmbAppointDay.SelectedValue.ToString());
            string keywords = this.tbxKeyWordsDayCount.Text.Trim();
            // A placeholder left in the box is saved as an empty keyword string. Other text is
            // saved as one trimmed string, without being split on commas here.
            if (keywords == NormalGuideTextDay)
            {
                keywords = string.Empty;
            }
            _bll.SaveIncludeDaysAndKeyWords(_user,dayCount, keywords);
        }

        #endregion 邮箱设置

        #region 窗体关闭
        private void NewReceiveMailSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

    }

}
