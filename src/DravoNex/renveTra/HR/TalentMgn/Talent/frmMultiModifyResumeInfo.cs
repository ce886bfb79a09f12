/*
 * Shows a list of resumes in a grid on the left and the selected resume in an editing control on
 * the right, and saves edits through the resume repository. The constructor resolves the two
 * repositories, keeps the caller's list and callback, and sets up toolbar resize handling;
 * Form_Load then binds the grid and shows the resume at currSelIndex. Cell clicks and arrow or Tab
 * keys move currSelIndex and call DisplayResumeInfo, which loads the matching candidate records
 * and interview history into ucResumeInfo. The OK button validates and updates the control's
 * current resume, writes it back into ResumeList, calls the callback, and rebinds the grid while
 * keeping the selected row and scroll position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Utilities;
using Resources;
using System.Drawing.Drawing2D;
using System.Linq;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.HR.Common;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class frmMultiModifyResumeInfo : ExtForm
    {
        #region 公有变量

        #region 数据对象

        /// <summary>
        ///候选人库数据操作对象
        /// </summary>
        private IResumeRepository resumeMgr;

        /// <summary>
        /// 候选人数据操作对象
        /// </summary>
        private ICandidateRepository candidateMgr;

        #endregion

        #region 回调委托

        /// <summary>
        /// 保存成功后对列表中数据的操作
        /// </summary>
        private Action<List<Resume>> callback;
        #endregion

        #region 其他

        /// <summary>
        /// 选中的行
        /// </summary>
        private Int32 currSelIndex = 0;

        #endregion

        #region 事件处理

        #endregion

        #endregion

        #region 属性

        /// <summary>
        /// 简历列表
        /// </summary>
        public IList<Resume> ResumeList { get; private set; }

        /// <summary>
        /// 勾选的简历列表
        /// </summary>
        public List<Resume> CheckedResumeList
        {
            get
            {
                // A new list is built on each read, so two reads give two separate lists.
                List<Resume> checkedList = new List<Resume>();
                // Looks only at direct Panel children of panelList and at the CheckBoxes directly
                // inside them. Each checked box adds its Tag cast to Resume, and a Tag that is not
                // a Resume adds null.
                foreach (Control control in panelList.Controls)
                {
                    if (control is Panel)
                    {
                        foreach (Control con in control.Controls)
                        {
                            if (con is CheckBox && ((CheckBox)con).Checked)
                            {
                                checkedList.Add(((CheckBox)con).Tag as Resume);
                            }
                        }
                    }
                }
                return checkedList;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMultiModifyResumeInfo(IList<Resume> resumeList, Action<List<Resume>> action = null)
        {
            // Has to run first, because the lines below use dvAll, selectCol and panelToolbar.
            InitializeComponent();
            resumeMgr = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            candidateMgr = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();

            //解决加载效果问题
            ExtDataGridViewHelper.AddDataGridViewExtend(dvAll, selectCol, true);

            this.IsChangeToolBarTypeBoxVisible = false;

            // Stores a reference to the caller's list, not a copy, so the entries UpdateResume
            // replaces also show up in the caller's list object.
            ResumeList = resumeList;

            this.callback = action;

            // Has to follow the assignment of ResumeList, since InitialControlDisplay branches on
            // its count.
            InitialControlDisplay();
            LoadForm();
        }

        #endregion

        #region 方法

        #region 基础操作

        /// <summary>
        /// 设置窗体的加载效果
        /// </summary>
        private void LoadForm()
        {
            //控件的加载效果
            SetStyle(ControlStyles.UserPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 加载窗体皮肤
        /// </summary>
        private void SkinPanelColor()
        {
            SkinManager.SetBackColor(panelPath, DesignMode, false);
        }

        /// <summary>
        /// 初始化控件的显示
        /// </summary>
        public void InitialControlDisplay()
        {
            //如果只有单个简历信息则只显示简历内容，不显示已选的列表【由于Index会发生改变，故不使用索引】
            if (ResumeList == null || ResumeList.Count == 1)
            {
                // With a null list or a single resume, the left list is hidden. The named handler
                // is used here because, unlike the lambda below, it also moves btn_OK.
                panelPath.Visible = false;
                cbCheckAll.Visible = false;
                resumePanel.Left = 5;
                panelToolbar.SizeChanged += panelToolbar_SizeChanged;
            }
            else
            {
                panelToolbar.SizeChanged += (e, j) =>
                {
                    //最外边距为10个像素
                    int panelWidth = panelToolbar.Width;
                    // Centres a 986-pixel-wide area with integer division. For a width of 1200,
                    // left = (1200 - 986) / 2 = 107 and resumePanel.Left = 97. Widths of 996 or
                    // less pin it at 5.
                    if (panelWidth > 996)
                    {
                        int left = (panelWidth - 986) / 2;
                        resumePanel.Left = left - 10;
                    }
                    else
                    {
                        resumePanel.Left = 5;
                    }
                };
            }
        }

        /// <summary>
        /// 设置选中项所在面板的背景色
        /// </summary>
        private void SetSelectedPanel(Control control)
        {
            foreach (Control panel in panelList.Controls)
            {
                if (panel is Panel)
                {
                    panel.BackColor = Color.Transparent;
                    // Every Panel is reset to transparent first, so only the Panel that directly
                    // contains control keeps the highlight colour.
                    if (control.Parent == panel)
                    {
                        panel.BackColor = Color.FromArgb(185, 215, 249);
                    }
                }
            }
        }
        #endregion

        #region 事件处理

        #region 窗体事件

        /// <summary>
        /// 取消按钮的单击事件
        /// </summary>
        private void btn_cancel_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 发送按钮的单击事件
        /// </summary>
        private void btnSend_Click(Object sender, EventArgs e)
        {
            if (CheckedResumeList.Count > 0)
            {
                // The using block disposes the dialog after it closes. Application.DoEvents
                // handles pending messages before the modal dialog opens.
                using (SendResumeToInterviewerForm send = new SendResumeToInterviewerForm(CheckedResumeList))
                {
                    Application.DoEvents();
                    if (send.ShowDialog() == DialogResult.OK)
                    {
                        //成功后记录下发送的用户操作
                        ResumeOperate.LogOperateForTalentModule(OperateResource.Instance.Talent_SendResume_Success_msg, null, OperateResource.Instance.Talent_SendResume_Success);
                    }
                }
            }
            else
            {
                MessBoxHelper.MessBoxInfo(global::Resources.Resource.Id("Talent_Message_Catption"), ResourceResume.Resume_PleaseChooseResume);
            }
        }

        /// <summary>
        /// 工具栏大小改变时调整简历面板和保存按钮的位置
        /// </summary>
        private void panelToolbar_SizeChanged(object sender, EventArgs e)
        {
            int panelWidth = panelToolbar.Width;
            // Same centring as the lambda, and it also keeps btn_OK right-aligned. For a width of
            // 1200 and an 86-wide button, btn_OK.Left = 1200 - 86 - 107 - 10 = 997. For a width of
            // 900 it is 900 - 86 - 25 = 789.
            if (panelWidth > 996)
            {
                int left = (panelWidth - 986) / 2;
                resumePanel.Left = left - 10;
                btn_OK.Left = panelWidth - btn_OK.Width - left - 10;
            }
            else
            {
                resumePanel.Left = 5;
                btn_OK.Left = panelWidth - btn_OK.Width - 25;
            }
        }

        /// <summary>
        /// 鼠标离开标签时恢复颜色
        /// </summary>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// 鼠标在标签上移动时改变颜色
        /// </summary>
        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as Label).ForeColor = Color.Black;
        }
        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            //查询列表并进行加载
            BindingView<Resume> resumes = new BindingView<Resume>();
            // A new BindingView and BindingSource are made on each call, so a rebind after saving
            // shows the current entries of ResumeList. A null or empty list clears the grid.
            BindingSource bindSource = new BindingSource();

            if (ResumeList != null && ResumeList.Count > 0)
            {
                foreach (Resume row in ResumeList)
                {
                    resumes.Add(row);
                }
                bindSource.DataSource = resumes;
                dvAll.DataSource = bindSource;
            }
            else
            {
                dvAll.DataSource = null;
            }
        }

        /// <summary>
        /// 显示简历内容
        /// </summary>
        private void DisplayResumeInfo()
        {
            try
            {
                //如果行数大于数据集，则释放掉行数
                if (currSelIndex >= ResumeList.Count)
                {
                    currSelIndex = ResumeList.Count - 1;
                }

                //如果选择的数据小于0，则将选择行数置为0
                if (currSelIndex < 0)
                {
                    currSelIndex = 0;
                }

                Resume resume = ResumeList[currSelIndex];

                // Candidates are looked up by the resume's BoleCode.
                List<Candidate> candidateList = candidateMgr.GetCandidateListByBoleCode(resume.BoleCode).ToList();
                #region 根据名称和手机等判定外部简历是否投递给谋求过对应的职位
                // Removes duplicates by CandidateID and keeps the first occurrence. For IDs [5, 7,
                // 5] the result is [5, 7].
                List<Candidate> candidateLists = new List<Candidate>();
                foreach (var item in candidateList)
                {
                    var wc = item;
                    if (candidateLists.FindAll(o => o.CandidateID == wc.CandidateID).Count == 0)
                    {
                        candidateLists.Add(wc);
                    }
                }
                foreach (var itemx in candidateLists)
                {
                    // Makes one history query per distinct candidate and attaches the result to
                    // that candidate before it goes to the control.
                    itemx.CandidateInterviews = candidateMgr.GetCandidateInterviewHistory(itemx.CandidateID).ToList();
                }
                #endregion
                ucResumeInfo.SetContorlValue(resume, candidateLists);
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(ex.Message, null, global::Resources.Resource.Id("Talent_Message_Catption"), ResourceResume.Resume_SelectRowWithExceptionError, MessageBoxButtons.OK, MessBoxIcons.Error);
            }

        }
        /// <summary>
        /// 是否全选
        /// </summary>
        private Boolean IsCheckAll()
        {
            // Starts as true, so when no CheckBox is found the result is true. The break leaves
            // only the inner loop, but flag stays false once any box is unchecked.
            Boolean flag = true;
            foreach (Control control in panelList.Controls)
            {
                if (control is Panel)
                {
                    foreach (Control con in control.Controls)
                    {
                        if (con is CheckBox)
                        {
                            if (!((CheckBox)con).Checked)
                            {
                                flag = false;
                                break;
                            }
                        }
                    }
                }
            }
            return flag;
        }


        /// <summary>
        /// 加载后的事件处理
        /// </summary>
        private void Form_Load(Object sender, EventArgs e)
        {
            // The grid is bound before the resume at currSelIndex (0 on first load) is shown.
            LoadData();
            DisplayResumeInfo();
        }

        /// <summary>
        /// 操作：编辑简历页面修改
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string resultMessage = string.Empty;
                //如果返回是true则关闭窗体
                if (UpdateResume(out resultMessage))
                {
                    if (callback != null)
                    {
                        // ToList passes the callback a new list holding the same Resume objects.
                        callback(ResumeList.ToList());
                    }
                    if (ResumeList != null && ResumeList.Count > 1)
                    {
                        try
                        {
                            // The selected row and first visible row are saved before LoadData
                            // rebinds, and restored afterwards. The empty catch swallows any
                            // failure here, for example when no row is selected.
                            int index = dvAll.SelectedRows[0].Index;
                            int currFirstIndex = dvAll.FirstDisplayedScrollingRowIndex;

                            LoadData();
                            //恢复选中行
                            dvAll.Rows[index].Selected = true;
                            dvAll.FirstDisplayedScrollingRowIndex = currFirstIndex;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(resultMessage))
                {

                    // Shown only when validation returned a message. The exception path inside
                    // UpdateResume has already shown its own message box.
                    MessBoxHelper.MessBoxWarning(resultMessage, global::Resources.Resource.Id("Talent_Message_Catption"));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentModified, LogInfoResource.Instance.TalentModified_ClickEditPageSaveError);
            }
        }

        /// <summary>
        /// 校验编辑后的简历
        /// </summary>
        private Boolean ResumeVerifyForEidt(Resume resume, out string info)
        {
            info = string.Empty;
            Dictionary<string, string> errors = ResumeHelper.ResumeVerify(resume);
            if (errors.Count > 0)
            {
                // Only one of the validation messages is reported, and the return is false
                // whenever any error exists.
                info = errors.Values.FirstOrDefault();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 修改并返回修改结果
        /// </summary>
        private Boolean UpdateResume(out string info)
        {
            info = string.Empty;
            try
            {
                //更新简历
                Resume resume = ucResumeInfo.CurrentResume;

                // The resume object comes from the editing control, not from ResumeList, so the
                // replacement loop below swaps in that instance.
                if (ResumeVerifyForEidt(resume, out info))
                {
                    // 修改简历
                    resumeMgr.Update(resume);
                    // The success message is shown right after the repository update, before
                    // ResumeList is changed and before the operation is logged.
                    MessBoxHelper.MessBoxSuccess(global::Resources.Resource.Id("Talent_Message_Catption"), ResourceResume.Resume_ModifySuccess);

                    // Every entry with the same ResumeId is replaced, not just the first.
                    for (int i = 0; i < ResumeList.Count; i++)
                    {
                        if (ResumeList[i].ResumeId == resume.ResumeId)
                        {
                            ResumeList[i] = resume;
                        }
                    }
                    ResumeOperate.LogOperateForTalentModule(OperateResource.Instance.EditSave_Success, null, OperateResource.Instance.Talent_FunctionName_Resume);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // An exception here falls through to return false. info keeps whatever the
                // validation set, which is empty when validation passed.
                MessBoxHelper.MessBoxCatchException(ex.Message, ex, global::Resources.Resource.Id("Talent_Message_Catption"), ResourceResume.Resume_ModifyFail, MessageBoxButtons.OK, MessBoxIcons.Error);
            }
            return false;
        }

        /// <summary>
        /// 复选框选中
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dvAll.Rows)
            {
                // Copies the check-all box state to the selectCol cell of every row. It is wired
                // to Click rather than to a checked-changed event.
                row.Cells[selectCol.Index].Value = cbCheckAll.Checked;
            }
        }

        private void dvAll_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //选中的是复选框列
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dvAll.Columns[e.ColumnIndex].Name == selectCol.Name)
                {

                    // Reads the cell through its string form, so null gives false and any value
                    // printing as "True" (in any case) gives true.
                    Boolean result = dvAll.Rows[e.RowIndex].Cells[selectCol.Index].Value == null ? false : dvAll.Rows[e.RowIndex].Cells[selectCol.Index].Value.ToString().ToUpper() == "TRUE";

                    // The write is placed between BeginEdit and EndEdit so that the grid commits
                    // it.
                    dvAll.BeginEdit(true);
                    dvAll.Rows[e.RowIndex].Cells[selectCol.Index].Value = !result;
                    dvAll.EndEdit();

                    // The first row whose cell is null or prints as "False" clears the check-all
                    // box and returns. Reaching the end of the loop means every row is checked.
                    foreach (DataGridViewRow row in dvAll.Rows)
                    {
                        if (row.Cells[selectCol.Index].Value == null || row.Cells[selectCol.Index].Value.ToString().ToUpper() == "FALSE")
                        {
                            cbCheckAll.Checked = false;
                            return;
                        }
                    }
                    cbCheckAll.Checked = true;
                }
            }
            catch
            {

            }

        }




        private void dvAll_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up and Down keep currSelIndex within 0..Rows.Count-1. Handled is not set for
                // them, so the grid's own arrow handling still runs.
                if (currSelIndex > 0)
                {
                    currSelIndex--;
                    dvAll.Rows[currSelIndex].Selected = true;
                    DisplayResumeInfo();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (currSelIndex < dvAll.Rows.Count - 1)
                {
                    currSelIndex++;
                    dvAll.Rows[currSelIndex].Selected = true;
                    DisplayResumeInfo();
                }

            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab moves down like Down, and Handled stops the default move of focus out of the
                // grid. Return is marked handled so the grid does not act on it.
                if (currSelIndex < dvAll.Rows.Count - 1)
                {
                    currSelIndex++;
                    dvAll.Rows[currSelIndex].Selected = true;
                    DisplayResumeInfo();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }


        private void dvAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The bound check skips header clicks (row -1) and any row index past the end of
            // ResumeList.
            if (e.RowIndex >= 0 && e.RowIndex < ResumeList.Count)
            {
                currSelIndex = e.RowIndex;
                DisplayResumeInfo();
            }
        }
        //处理全名和英文名的单元格格式化事件
        private void OnCellFormatting_Handler(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dvAll.Columns[ResumeName.Name].Index)
            {
                string email = Convert.ToString(dvAll.Rows[e.RowIndex].Cells[2].Value);
                e.Value = string.IsNullOrEmpty(e.Value.ToString()) || e.Value.ToString().Contains("匿名") ? string.Format("(email:{0})", email) : e.Value.ToString();
            }
        }
        #endregion

        #endregion
    }
}
