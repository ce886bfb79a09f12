/*
 * Lists a talent pool's resumes in a paged grid and runs its menu and batch actions: view, edit,
 * consultant change, state changes, offline import merge and .doc export. InitializeQuery is the
 * hub. It rebuilds the menu and fetches the page named by pagerControl.PageCurrent from HRService,
 * using the Tag strings of cboState, cboCondition and cboStatus. It keeps the rows in resumeList
 * and updates the pager and totals. Grid handlers look rows up in resumeList by grid row index and
 * store each resume ID in the first cell's Tag, which the menu actions read back. Paging, refresh
 * and state changes all end in InitializeQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using DravoNex.renveTra.Site.Core;
using System.Drawing;
using DravoNex.renveTra.ResumeManagement.ResumeRetrieval.UserControls;
using LanguageProvide;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Entities;
using DravoNex.renveTra.Entities.ResumeEntities;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 个人人才库、内部人才库根据不同类型的条件查询简历并显示（查询）
    /// </summary>
    public partial class ResumeFavoriteUserControl : UserControl
    {
        /// <summary>
        /// 页面可编辑状态
        /// </summary>
        EditorStatus editorStatus = EditorStatus.Browse;

        /// <summary>
        /// 一个搜索 简历详细页面的实例
        /// </summary>
        ResumeDetailUserControl resumeDetailUserControl = new ResumeDetailUserControl();

        /// <summary>
        /// 查询出的简历列表
        /// </summary>
        List<ResumeBaseEntity> resumeList = null;

        /// <summary>
        /// 查询简历(service层)
        /// </summary>
        HR.API.HRService HRService = new HR.API.HRService();

        /// <summary>
        /// 状态简历查询语句(带参数:当前公司,登录用户,当前页,简历基本资料,简历的状态)
        /// </summary>
        private string STATE_RESUME_BASE_SQL = @"SELECT * FROM (SELECT * ,ROW_NUMBER() OVER (ORDER BY r.InputDate DESC) AS ROW_INDEX FROM ResumeBaseEntity AS r INNER JOIN ResumeNetState n on r.ID=n.ID WHERE n.{4}=1 AND (r.AuthorizedIds={2} OR '-'+r.AuthorizedIds+'-' like '%-{2}-%' OR CreateUser={2} OR AddCompany={1} OR
            {1}={0}))$ AS TABLE1 $ WHERE ROW_INDEX BETWEEN({3}-1)*15+1 AND {3}*15";

        /// <summary>
        /// 是否可以操作批量操作
        /// </summary>
        private bool isCanChanged = false;

        /// <summary>
        /// 是否停止分配数据
        /// </summary>
        private bool isLoad = true;

        /// <summary>
        /// The same control as dgvResume, held under its ExtDataGridView type so CellFormatting can
        /// reach columns and cells through it. It is assigned in the Load handler and is null
        /// before that.
        /// </summary>
        private ExtDataGridView dataGridViewProxy;

        /// <summary>
        /// 页面数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResumeFavoriteUserControl_Load(object sender, EventArgs e)
        {
            //设置编辑界面
            this.SetEditorStatus(this.editorStatus);
            // Obtains the exception handler keyed by the pager control's name and the full type
            // name of ResumeQueryPublicUserControl. The catch blocks in this control report
            // through HRBlackException.Instance, so this assignment has to happen before any of
            // them run.
            this.HRBlackException = ExceptionProxy.GetOrCreate(this.pagerControl.Name, typeof(ResumeQueryPublicUserControl).FullName);
            // dgvResume is declared as ExtDataGridView, so this cast yields the same object rather
            // than null.
            this.dataGridViewProxy = this.dgvResume as ExtDataGridView;
            this.pagerControl.IsCenter = true;
            // Each page change re-runs InitializeQuery, which takes the page number from
            // pagerControl.PageCurrent rather than from the handler's argument.
            this.pagerControl.OnPageChanged += new Action<int>(OnPageChanged);
            // Row header cells of dgvResume are created from ResumeFavoriteIndexRowHeaderCell from
            // here on.
            dataGridViewProxy.RowHeaderCellTemplete = new ResumeFavoriteIndexRowHeaderCell();
        }

        #region 设置编辑界面 + void SetEditorStatus(EditorStatus editorStatus)
        /// <summary>
        /// 设置编辑界面
        /// </summary>
        /// <param name="editorStatus">编辑界面(Query, Edit, Browse)</param>
        public void SetEditorStatus(EditorStatus editorStatus)
        {
            switch (editorStatus)
            {
                case EditorStatus.Query:
                    break;
                case EditorStatus.Edit:
                    break;
                case EditorStatus.Browse:
                    break;
                default:
                    break;
            }
            // Whatever status is passed, the method ends by making sure cmsResume holds its eight
            // entries with their texts and click handlers. InitializeAdd, InitializeEdit,
            // InitializeBrowse and InitializeQuery all reach the menu this way.
            this.AddContextMenuStripItem();
        }
        #endregion

        #region 全选 + void cbxSelectAll_Click(object sender, EventArgs e)
        /// <summary>
        /// 全选按钮选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSelectAll_Click1(object sender, EventArgs e)
        {
            // An empty grid leaves the header checkbox as it is and does nothing else.
            if (HR.Util.DataGridViewHelper.RowsCount(this.dgvResume) == 0)
            {
                return;
            }

            try
            {
                //调用data.grid.view处理
                this.dgvResume.EndEdit();
                // The EndEdit call above commits any pending checkbox edit first, so SelectRowsAll
                // works on committed cell values.
                HR.Util.DataGridViewHelper.SelectRowsAll(this.dgvResume, this.cbxSelectAll.Checked);
            }
            catch (Exception ex)
            {
                // On failure the header box is cleared so it does not claim that all rows are
                // selected, and the exception goes to the shared handler without a title.
                this.cbxSelectAll.Checked = false;
                HRBlackException.Instance.Deal(ex);
                return;
            }
        }
        #endregion

        #region 新增时初始化设置 + void InitializeAdd()
        /// <summary>
        /// 新增时初始化设置
        /// </summary>
        public void InitializeAdd()
        {
            // Exceptions from the menu rebuild are shown through the shared handler under the
            // ResumeBaseManagement title and are not passed on to the caller. InitializeEdit and
            // InitializeBrowse follow the same pattern.
            try
            {
                SetEditorStatus(EditorStatus.Browse);
            }
            catch (Exception e)
            {
                HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
            }
        }
        #endregion

        #region 编辑时初始化设置 + void InitializeEdit()
        /// <summary>
        /// 编辑时初始化设置
        /// </summary>
        public void InitializeEdit()
        {
            try
            {
                SetEditorStatus(EditorStatus.Edit);
            }
            catch (Exception e)
            {
                HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
            }
        }
        #endregion

        #region 查看之后初始化设置 + void InitializeBrowse()
        /// <summary>
        /// 查看之后初始化设置
        /// </summary>
        public void InitializeBrowse()
        {
            try
            {
                SetEditorStatus(EditorStatus.Edit);
                // Hands the detail control the OnTrueReview callback and the tsmiBackToBox menu
                // item. OnTrueReview is the method that switches the grid column below when it is
                // called back with a bool.
                this.resumeDetailUserControl.Findified(this.OnTrueReview, this.tsmiBackToBox);
            }
            catch (Exception e)
            {
                HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
            }
        }
        #endregion

        #region 产看简历之后是否显示'回盒'按钮 + void OnTrueReview(bool recovery)
        /// <summary>
        /// 产看简历之后是否显示'回盒'按钮
        /// </summary>
        private void OnTrueReview(bool recovery)
        {
            // With recovery false the column is hidden outright; with recovery true its visibility
            // follows the N0001 permission under ResumeFavorite. The column is found by position
            // 22 in dgvResume.Columns, so inserting or removing columns before it changes which
            // one is toggled.
            if (recovery)
            {
                //如果有权限显示'回盒'按钮
                if (HR.Util.PopedomHelper.GetPopedom("ResumeFavorite", "N0001"))
                {

                    this.dgvResume.Columns[22].Visible = true;
                }
                else
                {
                    this.dgvResume.Columns[22].Visible = false;
                }
            }
            else
            {
                this.dgvResume.Columns[22].Visible = false;
            }
        }
        #endregion

        #region 查询初始化设置，显示查询到的数据 + void InitializeQuery()
        /// <summary>
        /// 查询初始化设置，显示查询到的数据
        /// </summary>
        public void InitializeQuery()
        {
            try
            {
                // Runs first so that cmsResume is populated before Items[6] is read below.
                SetEditorStatus(EditorStatus.Query);
                //删除状态的情况下显示'预览删除简历'弹出框
                if (this.cboState.Text == RM.GetString("DelState"))
                {
                    // Menu entry 6 and the delete-preview picture are shown only when the state
                    // combo's visible text equals the localised DelState string. The check
                    // therefore depends on the language resource matching the combo item text.
                    this.cmsResume.Items[6].Visible = true;
                    this.picDeletePreview.Visible = true;
                }
                else
                {
                    this.cmsResume.Items[6].Visible = false;
                    this.picDeletePreview.Visible = false;
                }
                //调用初始化列表方法
                resumeList = HRService.GetPagerResumeBaseList(this.dgvResume.Name + this.picFavoritePreview.Name, HR.Util.OwnerHelper.GetSetCompany().ID, HR.Util.OwnerHelper.GetHumanResource().ID, this.pagerControl.PageCurrent, this.cboState.Tag.ToString(), this.cboCondition.Tag.ToString(), this.cboStatus.Tag.ToString());
                // An empty page first sets the pager to page 1 of 1; the page count and index read
                // from HRService just below are then applied on top.
                if (resumeList.Count == 0)
                {
                    this.pagerControl.PageCount = 1;
                    this.pagerControl.PageCurrent = 1;
                }
                //总页数和赋值摊铺
                this.toolTip.ActiveWay = ActiveWay.MouseHover;
                // On hover over the pager, the tooltip shows the RetrieveTips text formatted with
                // the page count read from HRService after the request.
                this.toolTip.AtiveObject = this.pagerControl;
                this.toolTip.CapTion = string.Format(RM.GetString("RetrieveTips"), HRService.PageCount);
                // Page count, current page and total are read from HRService after
                // GetPagerResumeBaseList, so they describe the request just made. OnUpdateTotal
                // hides the total label and the query panel when the total is 0.
                this.pagerControl.PageCount = HRService.PageCount;
                this.pagerControl.PageCurrent = HRService.PageIndex;
                OnUpdateTotal(HRService.Total);
            }
            catch (Exception e)
            {
                HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
            }
        }
        #endregion

        #region 添加右键的菜单 + void AddContextMenuStripItem()
        /// <summary>
        /// 添加右键的菜单
        /// </summary>
        public void AddContextMenuStripItem()
        {
            // Positions 0 to 7 end up as check, edit, change consultant, delete preview, recovery,
            // complete delete, update and download. Other code relies on these positions:
            // InitializeQuery toggles entry 6, Init hides entry 7 and VisibleOrNotWebImport works
            // on slot 9.
            try
            {
                //如果菜单为空就添加
                if (cmsResume.Items.Count == 0)
                {
                    //作用：查看已更新的人才
                    ToolStripItem toolStripCheck = new ToolStripMenuItem();
                    //作用：编辑
                    ToolStripItem toolStripEdit = new ToolStripMenuItem();
                    //作用：换顾问修改
                    ToolStripItem toolStripChangeUser = new ToolStripMenuItem();
                    //作用：预览删除
                    ToolStripItem toolStripDeleteView = new ToolStripMenuItem();
                    //作用：恢复个人库
                    ToolStripItem toolStripRecovery = new ToolStripMenuItem();
                    //作用：彻底删除
                    ToolStripItem toolStripCompleteDel = new ToolStripMenuItem();
                    //作用：马上更新简历
                    ToolStripItem toolStripUpData = new ToolStripMenuItem();
                    //作用：下载简历
                    ToolStripItem toolStripUpDataLoad = new ToolStripMenuItem();
                    // This branch runs only on an empty menu. When the designer's eight items are
                    // already present, the other branch relabels them by position and binds these
                    // same handlers instead.
                    toolStripCheck.Text = RM.GetString("ListRetriveCheck");
                    toolStripCheck.Click += new EventHandler(toolStripCheck_Click);
                    toolStripEdit.Text = RM.GetString("ListRetriveEdit");
                    toolStripEdit.Click += new EventHandler(toolStripEdit_Click);
                    toolStripChangeUser.Text = RM.GetString("ChangeUser");
                    toolStripChangeUser.Click += new EventHandler(toolStripChangeUser_Click);
                    toolStripDeleteView.Text = RM.GetString("PreviewDeleteState");
                    toolStripDeleteView.Click += new EventHandler(toolStripDeleteView_Click);
                    toolStripRecovery.Text = RM.GetString("RecoveryState");
                    toolStripRecovery.Click += new EventHandler(toolStripRecovery_Click);
                    toolStripCompleteDel.Text = RM.GetString("CompleteDelete");
                    toolStripCompleteDel.Click += new EventHandler(toolStripCompleteDel_Click);
                    toolStripUpData.Text = RM.GetString("UpData");
                    toolStripUpData.Click += new EventHandler(toolStripUpData_Click);
                    toolStripUpDataLoad.Text = RM.GetString("UpDataLoad");
                    toolStripUpDataLoad.Click += new EventHandler(toolStripUpDataLoad_Click);
                    // The order of these Add calls fixes the positions that the rest of this
                    // control reads back by index.
                    cmsResume.Items.Add(toolStripCheck);
                    cmsResume.Items.Add(toolStripEdit);
                    cmsResume.Items.Add(toolStripChangeUser);
                    cmsResume.Items.Add(toolStripDeleteView);
                    cmsResume.Items.Add(toolStripRecovery);
                    cmsResume.Items.Add(toolStripCompleteDel);
                    cmsResume.Items.Add(toolStripUpData);
                    cmsResume.Items.Add(toolStripUpDataLoad);
                }
                else
                {
                    //作用：查看已更新的人才
                    ToolStripItem toolStripCheck = cmsResume.Items[0] as ToolStripItem;
                    //作用：编辑
                    ToolStripItem toolStripEdit = cmsResume.Items[1] as ToolStripItem;
                    //作用：换顾问修改
                    ToolStripItem toolStripChangeUser = cmsResume.Items[2] as ToolStripItem;
                    //作用：预览删除
                    ToolStripItem toolStripDeleteView = cmsResume.Items[3] as ToolStripItem;
                    //作用：恢复个人库
                    ToolStripItem toolStripRecovery = cmsResume.Items[4] as ToolStripItem;
                    //作用：彻底删除
                    ToolStripItem toolStripCompleteDel = cmsResume.Items[5] as ToolStripItem;
                    //作用：马上更新简历
                    ToolStripItem toolStripUpData = cmsResume.Items[6] as ToolStripItem;
                    //作用：下载简历
                    ToolStripItem toolStripUpDataLoad = cmsResume.Items[7] as ToolStripItem;
                    // Each existing item takes the text for its position whatever it showed
                    // before. The designer's tsmiBackToBox at position 7, for example, is
                    // relabelled as the download entry and gets toolStripUpDataLoad_Click
                    // alongside the click handler the designer gave it.
                    toolStripCheck.Text = RM.GetString("ListRetriveCheck");
                    // Removing a handler before adding it again keeps repeated calls from stacking
                    // extra subscriptions. A -= of a handler that was never added does nothing, so
                    // the first call simply attaches it.
                    toolStripCheck.Click -= new EventHandler(toolStripCheck_Click);
                    toolStripCheck.Click += new EventHandler(toolStripCheck_Click);
                    toolStripEdit.Text = RM.GetString("ListRetriveEdit");
                    toolStripEdit.Click -= new EventHandler(toolStripEdit_Click);
                    toolStripEdit.Click += new EventHandler(toolStripEdit_Click);
                    toolStripChangeUser.Text = RM.GetString("ChangeUser");
                    toolStripChangeUser.Click -= new EventHandler(toolStripChangeUser_Click);
                    toolStripChangeUser.Click += new EventHandler(toolStripChangeUser_Click);
                    toolStripDeleteView.Text = RM.GetString("PreviewDeleteState");
                    toolStripDeleteView.Click -= new EventHandler(toolStripDeleteView_Click);
                    toolStripDeleteView.Click += new EventHandler(toolStripDeleteView_Click);
                    toolStripRecovery.Text = RM.GetString("RecoveryState");
                    toolStripRecovery.Click -= new EventHandler(toolStripRecovery_Click);
                    toolStripRecovery.Click += new EventHandler(toolStripRecovery_Click);
                    toolStripCompleteDel.Text = RM.GetString("CompleteDelete");
                    toolStripCompleteDel.Click -= new EventHandler(toolStripCompleteDel_Click);
                    toolStripCompleteDel.Click += new EventHandler(toolStripCompleteDel_Click);
                    toolStripUpData.Text = RM.GetString("UpData");
                    toolStripUpData.Click -= new EventHandler(toolStripUpData_Click);
                    toolStripUpData.Click += new EventHandler(toolStripUpData_Click);
                    toolStripUpDataLoad.Text = RM.GetString("UpDataLoad");
                    toolStripUpDataLoad.Click -= new EventHandler(toolStripUpDataLoad_Click);
                    toolStripUpDataLoad.Click += new EventHandler(toolStripUpDataLoad_Click);
                }
            }
            catch (Exception e)
            {
                // Any exception while building or relabelling the menu is reported and swallowed,
                // leaving the menu as far as it got.
                HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
            }
        }
        #endregion

        #region 绘制行号 + void dgvResume_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        /// <summary>
        ///  绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (resumeList != null)
            {
                // The helper gets the size of the current page list; nothing is drawn until the
                // first query has filled resumeList.
                HR.Util.DataGridViewHelper.SetRowCount(sender, resumeList.Count, e);
            }
        }
        #endregion

        #region 右键单元格时选中单元格

        /// <summary>
        /// mouse down事件.
        /// Controll的MouseDown事件中获取的MouseEventArgs是不正确的，只有当使用DataGridView.CellMouseDown事件才能获得正确的MouseEventArgs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowCount = (sender as DataGridView).Rows.Count;
            int selectCounterNum = this.SelectRowsCount();

            if (rowCount == selectCounterNum)
            {
            }
        }
        #endregion

        #region 双击列表行，简历预览

        /// <summary>
        /// 右键点击，选择当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-button double click changes selection: it clears the grid's selection
            // and selects the clicked row. Header clicks arrive with RowIndex -1 and are skipped.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView grd = sender as DataGridView;
                if ((grd != null) && e.RowIndex >= 0)
                {
                    this.dgvResume.ClearSelection();
                    this.dgvResume.Rows[e.RowIndex].Selected = true;
                }
            }
            else if (HRService.PageCount == 0)
            {
                return;
            }
        }
        #endregion

        #region 数据绑定完毕

        /// <summary>
        /// DataGridView数据绑定完毕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Cells without a value are left alone, and in that case the row's ID tag below is
                // not written during this call either.
                if (e.Value == null)
                {
                    return;
                }
                // Cell text that reads exactly "1900-1-1 0:00:00" is shown blank. The comparison
                // is on the ToString text, which follows the current culture's date format.
                if (e.Value.ToString() == "1900-1-1 0:00:00")
                {
                    e.Value = "";
                }
                // Rows whose RSState is 0, 99, 7 or 8 become read-only. In a checkbox column
                // flagged SuperIsFrozen their cell is also forced to false, so such rows cannot
                // stay ticked for batch actions. resumeList is indexed by the grid row, so a grid
                // row past the list's end throws and is reported by the catch below.
                if (resumeList[e.RowIndex].RSState == 0 || resumeList[e.RowIndex].RSState == 99 || resumeList[e.RowIndex].RSState == 7 || resumeList[e.RowIndex].RSState == 8)
                {
                    this.dataGridViewProxy.Rows[e.RowIndex].ReadOnly = true;
                    if (this.dataGridViewProxy.Columns[e.ColumnIndex] is ExtDataGridViewCheckBoxColumn && ((ExtDataGridViewCheckBoxColumn)this.dataGridViewProxy.Columns[e.ColumnIndex]).SuperIsFrozen)
                        this.dataGridViewProxy[e.ColumnIndex, e.RowIndex].Value = false;
                }
                // The resume ID is stored in the Tag of the row's first cell. The view and edit
                // menu actions, ImportUpdata and ReViewWithWord read it back from
                // SelectedRows[0].Cells[0].Tag.
                this.dgvResume[0, e.RowIndex].Tag = resumeList[e.RowIndex].ID;
            }
            catch (Exception ex)
            {
                HRBlackException.Instance.Deal(ex);
                return;
            }
        }
        #endregion

        #region 简历右键查看

        /// <summary>
        /// 右键查看简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripCheck_Click(object sender, EventArgs e)
        {
            // When the helper returns true for the grid and the page size, nothing happens;
            // otherwise the selected row is opened.
            if (HR.Util.DataGridViewHelper.SelectCurrentHaveData(this.dgvResume, this.resumeList.Count))
            {
                return;
            }
            else
            {
                this.dgvResume.EndEdit();

                // Reads the ID that CellFormatting stored in the first cell's Tag; Convert.ToInt32
                // turns a null Tag into 0.
                int modelId = Convert.ToInt32(this.dgvResume.SelectedRows[0].Cells[0].Tag);

                #region 如果权限菜单不可用 并且 不属于自己和管理员不能查看简历  return

                // Viewing is refused when the menu permission keyed by the detail panel's name is
                // off. It is also refused when the user is neither the resume's creator nor its
                // consultant and is neither CompanyManager nor PXSuperManager. Creator and
                // consultant are compared by user name, not by ID. Example: an Account-role user
                // who is neither creator nor consultant gets the NotAuthority message.
                if (!this.resumeManagementUserControl.MenuPermissions[this.resumeDetailUserControl.pnlDetail.Name] || (this.resumeList[this.dgvResume.SelectedRows[0].Index].CreateUserName != HR.Util.OwnerHelper.GetHumanResource().Name
                        && this.resumeList[this.dgvResume.SelectedRows[0].Index].ConsultantUserName != HR.Util.OwnerHelper.GetHumanResource().Name
                        && HR.Util.OwnerHelper.GetHumanResource().HRoleType != HRoleType.CompanyManager
                        && HR.Util.OwnerHelper.GetHumanResource().HRoleType != HRoleType.PXSuperManager))
                {
                    MessageBoxEx.Show(RM.GetString("NotAuthority"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                #endregion

                // Sets up the browse state and the detail control's callback before the tab
                // switches to the detail page for modelId.
                this.InitializeBrowse();
                //跳转到简历详细页面
                this.tabControl.SetSelectPage(this.resumeDetailUserControl, modelId, EditorStatus.Browse, new ResumeFavoriteQueryCondition(), string.Empty);
            }
        }

        #endregion

        #region 简历右键编辑
        /// <summary>
        /// 简历右键编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            // Same selection guard as toolStripCheck_Click: a true result from the helper ends the
            // handler.
            if (HR.Util.DataGridViewHelper.SelectCurrentHaveData(this.dgvResume, this.resumeList.Count))
            {
                return;
            }
            else
            {
                this.dgvResume.EndEdit();

                #region 是否有权限操作

                // 判断是否具有权限（如果是团队经理、管理员和其创建人直接通过）
                if (!this.resumeManagementUserControl.MenuPermissions[this.resumeDetailUserControl.pnlDetail.Name] || (this.resumeList[this.dgvResume.SelectedRows[0].Index].CreateUserName != HR.Util.OwnerHelper.GetHumanResource().Name && this.resumeList[this.dgvResume.SelectedRows[0].Index].ConsultantUserName != HR.Util.OwnerHelper.GetHumanResource().Name
               && HR.Util.OwnerHelper.GetHumanResource().HRoleType != HRoleType.CompanyManager
               && HR.Util.OwnerHelper.GetHumanResource().HRoleType != HRoleType.PXSuperManager))
                {
                    // The edit check uses the same conditions as the view check, so a user who may
                    // view a resume here may also edit it.
                    MessageBoxEx.Show(RM.GetString("NotAuthority"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                #endregion

                // Unlike the view action, the ID is read only after the permission check has
                // passed.
                int modelId = Convert.ToInt32(this.dgvResume.SelectedRows[0].Cells[0].Tag);
                // InitializeEdit prepares the edit state; the detail page then opens for modelId
                // in EditorStatus.Edit.
                this.InitializeEdit();
                //跳转到简历详细的编辑页面
                this.tabControl.SetSelectPage(this.resumeDetailUserControl, modelId, EditorStatus.Edit, new ResumeFavoriteQueryCondition(), string.Empty);
            }
        }
        #endregion

        #region 右键'批量换顾问'
        /// <summary>
        /// 右键'批量换顾问'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripChangeUser_Click(object sender, EventArgs e)
        {
            // CommonProcCheckBatchHandleData fills list and resumeIds from the grid's selection;
            // when it returns false the action stops before any state check.
            List<int> resumeIds;
            List<ResumeBaseEntity> list;
            //是否选中N条简历
            if (!CommonProcCheckBatchHandleData(out list, out resumeIds))
            {
                return;
            }
            //选框状态是预览删除状态
            if (this.cboState.SelectedIndex == 1)
            {
                // State combo positions 1 and 2 refuse a consultant change, each with its own
                // message; position 0 and positions 3 and above pass through.
                MessageBoxEx.Show(RM.GetString("CheckDelResume"), RM.GetString("DealWithResume"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            //已经不能再进行更换了
            if (this.cboState.SelectedIndex == 2)
            {
                MessageBoxEx.Show(RM.GetString("CheckAlreadyDelResume"), RM.GetString("DealWithResume"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            // The modal dialog opens at the mouse pointer's current screen position with the
            // collected IDs; an empty ID list opens nothing.
            if (resumeIds.Count > 0)
            {
                ResumeBatchAssignSuccessDialog dialog = new ResumeBatchAssignSuccessDialog(resumeIds);
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Left = Control.MousePosition.X;
                dialog.Top = Control.MousePosition.Y;
                dialog.ShowDialog();
            }
        }
        #endregion

        #region 右键'批量预览删除'
        /// <summary>
        /// 右键'批量预览删除'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripDeleteView_Click(object sender, EventArgs e)
        {
            // Preview delete, recovery and complete delete all go through
            // HandlerRevoverRecoveryCheckedDataByState and differ only in the ResumeNetStatus
            // passed, here RN_RESUMEBASE_DELETE.
            HandlerRevoverRecoveryCheckedDataByState(ResumeNetStatus.RN_RESUMEBASE_DELETE);
        }
        #endregion

        #region 右键'批量还原'
        /// <summary>
        /// 右键'批量还原'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripRecovery_Click(object sender, EventArgs e)
        {
            // Recovery passes ResumeNetStatus.NORMAL.
            HandlerRevoverRecoveryCheckedDataByState(ResumeNetStatus.NORMAL);
        }
        #endregion

        #region 右键'批量删除'
        /// <summary>
        /// 右键'批量删除'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripCompleteDel_Click(object sender, EventArgs e)
        {
            // Complete deletion passes ResumeNetStatus.UNAVAILABLE.
            HandlerRevoverRecoveryCheckedDataByState(ResumeNetStatus.UNAVAILABLE);
        }
        #endregion

        #region 右键'下载简历'
        /// <summary>
        /// 右键'下载简历'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripUpDataLoad_Click(object sender, EventArgs e)
        {
            // The download entry and the update entry below call HandlerDownload and HandlerUpdata
            // with false.
            this.HandlerDownload(false);
        }
        #endregion

        #region 右键更新
        /// <summary>
        /// 右键更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripUpData_Click(object sender, EventArgs e)
        {
            this.HandlerUpdata(false);
        }
        #endregion

        #region 列表刷新事件

        /// <summary>
        /// 点击刷新列表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh requeries with the current combo Tags and the pager's current page; the page
            // is not reset to 1.
            this.InitializeQuery();
        }
        #endregion

        #region 页面变更，设置当前页显示成功的信息
        /// <summary>
        /// 当控件 visible 属性发生变化时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResumeFavoriteUserControl_VisibleChanged(object sender, EventArgs e)
        {
            // Marks HRService.DataBroker's CurrentPage entry "True" while the control is visible
            // and "" while hidden. Both branches skip the write when the service or its broker is
            // null.
            if (this.Visible == true)
            {
                if (HRService != null && HRService.DataBroker != null)
                {
                    HRService.DataBroker["CurrentPage"] = "True";
                }
            }
            else
            {
                if (HRService != null && HRService.DataBroker != null)
                {
                    HRService.DataBroker["CurrentPage"] = "";
                }
            }
        }
        #endregion

        #region 被访问时被调用的方法
        #region 设置当前显示的状态 + void AccessingResumetState(int resumeStauesId)
        /// <summary>
        /// 设置当前显示的状态
        /// </summary>
        public void AccessingResumetState(int resumeStauesId)
        {
            // Adds the offline-update menu entry for mail-workflow accounts, then sets the combos
            // from resumeStauesId. Outside the public pool, Init hides entries first. When
            // cboStatus shows anything but "0", the ID is split as state = (id - 1002) / 10,
            // status index = state % 10 and state index = state / 10. Example: 1232 gives 23, so
            // cboStatus goes to 3 and cboState to 2. isCanChanged takes the N0127 permission on
            // both paths and decides whether the select-all box may tick rows.
            this.VisibleOrNotWebImport();
            //当前为 公开简历库
            if (resumeStauesId == ResumeViewCondition.PublicViewCondition.ResumeStauesId && FavoriteViewType.Public == FavoriteViewType.IdToEnum(resumeManagementUserControl.CurrentViewCondition.FavoriteCode))
            {
                // In the public pool only cboStatus moves, to (id - 1002) / 10; for example 1052
                // selects position 5. An index beyond the combo's items throws
                // ArgumentOutOfRangeException.
                this.cboStatus.SelectedIndex = (resumeStauesId - 1002) / 10;
                //是否能取消人才盒子
                this.isCanChanged = HR.Util.PopedomHelper.GetPopedom("ResumeFavorite", "N0127");
            }
            else
            {
                //初始化右键菜单
                Init();
                //是否能取消人才盒子
                this.isCanChanged = HR.Util.PopedomHelper.GetPopedom("ResumeFavorite", "N0127");
                //是否有下拉框显示
                if ("0" != this.cboStatus.Text)
                {
                    //简历简历ID的状态
                    int state = (resumeStauesId - 1002) / 10;
                    //根据状态显示整个下拉框
                    this.cboStatus.SelectedIndex = state % 10;
                    //根据状态显示第二个下拉框
                    this.cboState.SelectedIndex = state / 10;
                }
            }
        }
        #endregion

        #region 是否加载微简历功能（控制必须设置为邮箱才能显示）
        /// <summary>
        /// 是否加载微简历功能（控制必须设置为邮箱才能显示）
        /// </summary>
        public void VisibleOrNotWebImport()
        {
            // Only accounts whose AccountSetting is MailWorkFlow get the entry; otherwise the menu
            // is left as it is. A new menu item with its own click handler is created on every
            // call.
            HumanResourceEntity humanResourceEntity = HumanResourceService.GetHumanResource();
            if (humanResourceEntity.AccountSetting == AccountSetting.MailWorkFlow)
            {

                //离线投递更新操作
                ToolStripItem toolStripWebImport = new ToolStripMenuItem();
                toolStripWebImport.Text = RM.GetString("OffLineUpdate");
                toolStripWebImport.Click += new EventHandler(this.toolStripWebImport_Click);
                // With exactly ten entries, slot 9 is replaced by the new item; with any other
                // count the new item is appended to the end.
                if (this.cmsResume.Items.Count == 10)
                {
                    this.cmsResume.Items.RemoveAt(9);
                    this.cmsResume.Items.Insert(9, toolStripWebImport);
                }
                else
                {
                    this.cmsResume.Items.Add(toolStripWebImport);
                }
            }
        }
        #endregion

        #region 初始化 + void Init()
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Position 7 is the last of the eight entries laid down by AddContextMenuStripItem, so
            // the menu must already hold at least eight items when this runs.
            this.cmsResume.Items[7].Visible = false;
            this.picDeletePreview.Visible = false;
            // tsmiBackToBox starts hidden here; ReViewWithWord can show it again for a selected
            // resume.
            this.tsmiBackToBox.Visible = false;
        }
        #endregion
        #endregion

        #region APIHR.WebImport离线投递更新操作
        /// <summary>
        /// APIHR.WebImport离线投递更新操作
        /// </summary>
        public ResumeBaseEntity ImportUpdata(ResumeBaseEntity resumeBaseEntity)
        {
            // Merges an offline-imported resume into the one selected in the grid. It returns null
            // for a null input, a multi-row selection or a source ID of 0. Otherwise it returns
            // the selected resume as loaded from the service, even when the e-mail check fails and
            // nothing is saved.
            ResumeBaseEntity entity = null;

            if (resumeBaseEntity != null)
            {
                // Twenty slots are passed to SavebModifyResumeChange, and only slots 0, 1, 2, 12,
                // 14 and 15 are filled below; the rest stay null. Slot 12 holds the imported
                // e-mail and slot 0 the selected resume's e-mail. Slots 1 and 2 hold the source
                // and target IDs, and 14 and 15 the imported Reserved7 and Reserved8.
                string[] aryString = new string[20];

                //得到 from 简历的E-mail
                aryString[12] = resumeBaseEntity.EMail;

                //是否大于一个实例
                if (this.dgvResume.SelectedRows.Count > 1)
                {
                    // More than one selected row is refused with a message before anything is
                    // loaded.
                    MessageBoxEx.Show(RM.GetString("OnlyOneChecked"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return null;
                }

                int row = this.dgvResume.SelectedRows[0].Index;
                // The target ID is the one CellFormatting stored in the Tag of the selected row's
                // first cell.
                int model_Id = Convert.ToInt32(this.dgvResume.Rows[row].Cells[0].Tag);
                entity = this.HRService.GetResumeBaseInfomation(model_Id);

                if (entity != null)
                {
                    //得到 to 简历的E-mail
                    aryString[0] = entity.EMail;

                    // The addresses must match for the merge to go ahead. string.Compare is
                    // case-sensitive and culture-aware, so addresses differing only in letter case
                    // count as different, while two null addresses count as equal.
                    if (string.Compare(resumeBaseEntity.EMail, entity.EMail) == 0)
                    {
                        //from/to简历ID
                        aryString[1] = resumeBaseEntity.ID.ToString();
                        aryString[2] = entity.ID.ToString();

                        //保留字段
                        aryString[14] = resumeBaseEntity.Reserved7; ;
                        aryString[15] = resumeBaseEntity.Reserved8; ;

                        // An imported resume with ID 0 is refused after the slots above are
                        // filled, and nothing is saved.
                        if (resumeBaseEntity.ID == 0)
                        {
                            MessageBoxEx.Show(RM.GetString("CurrentResumeInvalid"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return null;
                        }
                        else
                        {
                            //离线从form/to合并修改
                            this.HRService.SavebModifyResumeChange(entity.ID, resumeBaseEntity.ID, aryString);
                            // The "TUPDATE" log entry is written against the selected resume,
                            // after SavebModifyResumeChange was called with the selected ID first
                            // and the imported ID second.
                            this.HRService.UserBiz.LogUpdateResume(entity.ID, "TUPDATE", "");
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show(RM.GetString("InconformityEMail"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                // A null import only shows a warning through MessageBone, and the method returns
                // null.
                MessageBone.Show(RM.GetString("ResumeImportInvalid"), RM.GetString("ResumeBaseManagement"), MessageBoneType.Warning, MessageBoneButton.OK, MessageBoneDefaultButton.Button1);
            }
            return entity;
        }
        #endregion

        #region 分页控件页码改变事件
        /// <summary>
        /// 分页控件页码改变事件
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        private void OnPageChanged(int pageIndex)
        {
            // InitializeQuery takes the page from pagerControl.PageCurrent, not from pageIndex.
            this.InitializeQuery();
        }
        #endregion

        #region 查询条件改变事件
        /// <summary>
        /// 查询条件改变事件
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="value">值</param>
        private void QueryChanged(string text, string value)
        {
            //当状态为正常的情况下，每翻页一次需要在数据库查询的简历列表，排序在当前列表的前面
            if (text == RM.GetString("NormalState"))
            {
                // In the template, {0} is compared with {1}, {1} with AddCompany, and {2} with
                // CreateUser and AuthorizedIds; {3} is a page number at 15 rows per page. Wrapping
                // AuthorizedIds in dashes matches a whole ID in a dash-separated list: "4-17-9"
                // becomes "-4-17-9-", which contains "-17-" for {2} = 17 but not "-1-" for {2} =
                // 1. Page 3 keeps ROW_INDEX 31 to 45, newest InputDate first. This variant
                // left-joins ResumeOpenState and fixes n.ResumeState=0; the other filters on
                // column {4} of ResumeNetState.
                this.STATE_RESUME_BASE_SQL = @"SELECT * FROM (SELECT * ,ROW_NUMBER() OVER (ORDER BY r.InputDate DESC) AS ROW_INDEX FROM ResumeBaseEntity AS r left join ResumeOpenState o on r.ID=o.ID Inner JOIN ResumeNetState AS n on  r.ID=n.ID WHERE n.ResumeState=0 AND (r.AuthorizedIds={2} OR '-'+r.AuthorizedIds+'-' like '%-{2}-%' OR CreateUser={2} OR AddCompany={1} OR
                    {1}={0}))$ AS TABLE1 $ WHERE ROW_INDEX BETWEEN({3}-1)*15+1 AND {3}*15";
            }
            //当状态为非正常的时候，优化为当前的查询sql语句,[状态负给出还原2012.6.8]
            else
            {
                //可以上传
                this.STATE_RESUME_BASE_SQL = @"SELECT * FROM (SELECT * ,ROW_NUMBER() OVER (ORDER BY r.InputDate DESC) AS ROW_INDEX FROM ResumeBaseEntity AS r INNER JOIN ResumeNetState n on r.ID=n.ID WHERE n.{4}=1 AND (r.AuthorizedIds={2} OR '-'+r.AuthorizedIds+'-' like '%-{2}-%' OR CreateUser={2} OR AddCompany={1} OR
                    {1}={0}))$ AS TABLE1 $ WHERE ROW_INDEX BETWEEN({3}-1)*15+1 AND {3}*15";
            }
            //如果人才库改变，保留之前的筛选条件
            if (this.isLoad)
            {
                // While isLoad is true only the template is swapped and no query runs; isLoad
                // starts true.
                return;
            }
            //调用查询简历
            this.InitializeQuery();
            // After the requery, the detail control is told through SetResumeBase.
            resumeDetailUserControl.SetResumeBase();
        }
        #endregion

        #region  初始化人才库面板（查询当前用户下所有的人才库(本部经理,团队经理,经纪人角色下))
        /// <summary>
        /// 初始化人才库面板（查询当前用户下所有的人才库(本部经理,团队经理,经纪人角色下)）
        /// </summary>
        private void InitializeFavorite()
        {
            // Rebuilds cboFavoriteBox from ModuleParameterInfo.AccessableFavorites, one item per
            // favorite with its alias resource key, its index and the Spell result of that key.
            // Favorites whose Code is at least FavoriteTypes.Market are also registered in the
            // parent's FavoriteCodeIndexes. Account and PXSuperManager roles always register them;
            // other roles only when one of the user's groups has that favorite's ID.
            DataertyProperty dataertyProperty = new DataertyProperty();
            //清空
            this.cboFavoriteBox.Items.Clear();

            foreach (FavoriteViewType favorite in ModuleParameterInfo.AccessableFavorites)
            {
                //人才库的CODE
                this.cboFavoriteBox.Items.Add(new ExtComboboxItem(favorite.AliasResKey, favorite.Index, dataertyProperty.Spell(favorite.AliasResKey)));

                //人才同盒子(记录下自定义的人才盒子)
                if (favorite.Code >= (int)FavoriteTypes.Market)
                {
                    if (this.HRService.HRoleType == HRoleType.Account || this.HRService.HRoleType == HRoleType.PXSuperManager)
                    {
                        this.resumeManagementUserControl.FavoriteCodeIndexes.Add(favorite.Code, favorite.Index);
                    }
                    else
                    {
                        // The group list is fetched again for each such favorite; the break stops
                        // after the first matching group, so a favorite is added at most once per
                        // pass.
                        foreach (GroupEntity groupEntity in this.HRService.GetHumanGroupList())
                        {
                            if (favorite.ID == groupEntity.FavoriteID)
                            {
                                this.resumeManagementUserControl.FavoriteCodeIndexes.Add(favorite.Code, favorite.Index);

                                break;
                            }
                        }
                    }
                }
            }

            //判断当前的简历盒子IndexList是否包含0，如果没有，往list 0位置加0；
            if (!this.resumeManagementUserControl.FavoriteIndexList.Contains(0))
            {
                // Makes sure FavoriteIndexList contains 0: when it is missing it is inserted at
                // the front, and an existing 0 stays where it is.
                this.resumeManagementUserControl.FavoriteIndexList.Insert(0, 0);
            }
        }
        #endregion

        #region 负责给当前的简历盒子赋值 + void Assignment()
        /// <summary>
        /// 负责给当前的简历盒子赋值
        /// </summary>
        public void Assignment()
        {
            // Moves the selection away and back so SelectedIndex really changes and the combo
            // raises its change event even when the target item is already selected. With five
            // items and the last selected, it goes to 0, then 4, and ends on the last. With item 2
            // selected, it goes to 4, then 0, and ends on the first.
            if (this.cboFavoriteBox.SelectedIndex == this.cboFavoriteBox.Items.Count - 1)
            {
                this.cboFavoriteBox.SelectedIndex = 0;
                this.cboFavoriteBox.SelectedIndex = cboFavoriteBox.Items.Count - 1;
            }
            else
            {
                this.cboFavoriteBox.SelectedIndex = this.cboFavoriteBox.Items.Count - 1;
                this.cboFavoriteBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 是否选中了所有的复选框.
        /// <summary>
        /// 是否选中了所有的复选框.
        /// 查询出选择了多少复选框,如果=0就做标记
        /// </summary>
        public void IsAllChecked()
        {
            // Ticks the header box only when the count from SelectRowsCount equals the grid's row
            // count, and clears it for an empty grid. Changing Checked raises
            // cbxSelectAll_CheckedChanged, which clears the box and shows a message when
            // isCanChanged is false.
            int selectCheckedNum = this.SelectRowsCount();


            if (this.dgvResume.Rows.Count != 0)
            {
                this.cbxSelectAll.Checked = (this.dgvResume.Rows.Count == selectCheckedNum ? true : false);
            }
            else
            {
                this.cbxSelectAll.Checked = false;
            }
        }
        #endregion

        #region 状态的改变的事件
        /// <summary>
        /// 状态的改变的事件,记录改变前的状态和改变后的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OnBatchDispose runs first. It restyles and locks rows by the current state position
            // while this handler is detached, before the Tags and buttons change.
            this.OnBatchDispose();
            // Both Tags start from "1,="; each case below then sets its own pair, which
            // InitializeQuery passes to the service as strings.
            this.cboCondition.Tag = this.cboStatus.Tag = "1,=";
            switch (this.cboState.SelectedIndex)
            {

                //还原操作
                case 1:
                    // Position 1 keeps the status combo usable and disables the update and
                    // consultant buttons. The batch button reads BatchRecovery, the condition Tag
                    // is "1,=" and the status Tag "99,<>".
                    this.cboStatus.Enabled = true;
                    this.btnStateUpdate.Enabled = false;
                    this.btnChangeUser.Enabled = false;
                    this.btnBatch.Text = RM.GetString("BatchRecovery");
                    this.cboCondition.Tag = "1,=";
                    this.cboStatus.Tag = "99,<>";
                    break;
                //回盒操作
                case 2:
                    // Position 2 sets the same button states, labels the batch button
                    // BatchBackToBox1, and sets condition "99,=" and status "5,=".
                    this.cboStatus.Enabled = true;
                    this.btnStateUpdate.Enabled = false;
                    this.btnChangeUser.Enabled = false;
                    this.btnBatch.Text = RM.GetString("BatchBackToBox1");
                    this.cboCondition.Tag = "99,=";
                    this.cboStatus.Tag = "5,=";
                    break;
                //删除操作
                case 3:
                    // Position 3 also disables the status combo; the batch button reads
                    // BatchRemove1, with condition "1,=" and status "99,=".
                    this.cboStatus.Enabled = false;
                    this.btnStateUpdate.Enabled = false;
                    this.btnChangeUser.Enabled = false;
                    this.btnBatch.Text = RM.GetString("BatchRemove1");
                    this.cboCondition.Tag = "1,=";
                    this.cboStatus.Tag = "99,=";
                    break;
                default:
                    // Any other position, including 0 and -1, enables all three controls, labels
                    // the batch button BatchBackToBox, and sets status "1,=" with condition "5,=".
                    this.cboStatus.Enabled = true;
                    this.btnStateUpdate.Enabled = true;
                    this.btnChangeUser.Enabled = true;
                    this.btnBatch.Text = RM.GetString("BatchBackToBox");
                    this.cboStatus.Tag = "1,=";
                    this.cboCondition.Tag = "5,=";
                    break;
            }
            //选中列表中所有行
            this.dgvResume.SelectAll();
            // Every row is selected just above. IsAllChecked then compares SelectRowsCount with
            // the row count, and the new page is fetched with the Tags set here.
            this.IsAllChecked();
            this.InitializeQuery();
        }
        #endregion

        #region 防止改变Combobox选项的时候查询
        /// <summary>
        /// 防止改变Combobox选项的时候查询
        /// </summary>
        public void OnBatchDispose()
        {
            // Clears the favorites select-all box and its IsCheckedIndex; the -1 written to index
            // is replaced by the switch below.
            this.cbxFavoriteSelectAll.Checked = false;
            int index = this.cbxFavoriteSelectAll.IsCheckedIndex = -1;
            // Detaches cboState_SelectedIndexChanged while rows are restyled and attaches it again
            // at the end. A -= of a handler that is not attached does nothing, so this pair also
            // attaches the handler on the first run, and repeated runs do not stack extra
            // subscriptions.
            this.cboState.SelectedIndexChanged -= cboState_SelectedIndexChanged;
            // Maps the state combo position to the row state value that stays editable: 1 to 3, 2
            // to 6, 3 to 8, anything else to 0.
            switch (this.cboState.SelectedIndex)
            {
                case 1:
                    index = 3;
                    break;
                case 2:
                    index = 6;
                    break;
                case 3:
                    index = 8;
                    break;
                default:
                    index = 0;
                    break;
            }

            for (int i = 0; i < this.dgvResume.Rows.Count; i++)
            {
                // Picks the background an editable row gets: state 1 a pale yellow, 7 a pale cyan,
                // 8 a pale violet, anything else white.
                Color color = Color.White;
                switch (ToStateValue(this.dgvResume.Rows[i].Cells["colState"].Value))
                {
                    case 1:
                        color = Color.FromArgb(255, 253, 198);
                        break;
                    case 7:
                        color = Color.FromArgb(198, 255, 255);
                        break;
                    case 8:
                        color = Color.FromArgb(228, 226, 252);
                        break;
                    default:
                        color = Color.White;
                        break;
                }

                //判断当输入为0
                if (index == 0)
                {
                    // With target 0, rows in state 1 or 5 stay editable and all others become
                    // read-only.
                    switch (ToStateValue(this.dgvResume.Rows[i].Cells["colState"].Value))
                    {
                        case 1:
                            this.dgvResume.Rows[i].ReadOnly = false;
                            break;
                        case 5:
                            this.dgvResume.Rows[i].ReadOnly = false;
                            break;
                        default:
                            this.dgvResume.Rows[i].ReadOnly = true;
                            break;
                    }
                }
                else if (ToStateValue(this.dgvResume.Rows[i].Cells["colState"].Value) != index)
                {
                    // With any other target, only rows whose state equals it stay editable.
                    // Example: combo position 2 gives target 6, so a row in state 6 stays editable
                    // and a row in state 1 is locked.
                    this.dgvResume.Rows[i].ReadOnly = true;
                }
                else
                {
                    this.dgvResume.Rows[i].ReadOnly = false;
                }

                // Read-only rows are painted white whether selected or not; editable rows get
                // their state colour and a light grey selection. Every row is then deselected.
                this.dgvResume.Rows[i].DefaultCellStyle.BackColor = this.dgvResume.Rows[i].ReadOnly ? Color.White : color;
                this.dgvResume.Rows[i].DefaultCellStyle.SelectionBackColor = this.dgvResume.Rows[i].ReadOnly ? Color.White : Color.FromArgb(227, 227, 227);
                this.dgvResume.Rows[i].Selected = false;
            }
            this.cboState.SelectedIndexChanged += cboState_SelectedIndexChanged;
        }

        /// <summary>
        /// 状态列的值转换为整数，非数字时为0
        /// </summary>
        private static int ToStateValue(object value)
        {
            // Convert.ToString turns null into an empty string, and a failed int.TryParse leaves
            // 0, so null, empty or non-numeric values all read as state 0. Surrounding spaces are
            // accepted: " 7 " reads as 7.
            int state;
            int.TryParse(Convert.ToString(value), out state);
            return state;
        }
        #endregion

        #region 数据网格虚拟化处理
        /// <summary>
        /// 为最大程度优化DataGridView的创建，在此使用虚拟化，即定义DataGridViewCellValueNeededEvent
        /// </summary>
        public void RESULT_Virtual()
        {
            // Switches the grid to virtual mode and adds 20 empty rows whose cell values are then
            // requested through CellValueNeeded. Rows past resumeList's length stay blank because
            // that handler ignores them. Each call adds another 20 rows and another subscription.
            this.dgvResume.VirtualMode = true;
            for (int i = 0; i < 20; i++)
            {
                this.dgvResume.Rows.Add();
            }
            this.dgvResume.CellValueNeeded += new DataGridViewCellValueEventHandler(engineResultDataGridView_CellValueNeeded);
        }
        #endregion

        #region 将表单编辑状态置为进行批量操作
        /// <summary>
        /// 将表单编辑状态置为进行批量操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the pending checkbox edit before selection is applied.
            this.dgvResume.EndEdit();
            // When isCanChanged is false, the box is unticked again and the user is told that batch
            // handling is not allowed.
            if (isCanChanged)
            {
                // SelectRowsAll acts on the whole grid, so it is called once as soon as any
                // editable row is found; when every row is read-only nothing changes.
                for (int i = 0; i < this.dgvResume.Rows.Count; i++)
                {
                    if (this.dgvResume.Rows[i].ReadOnly == false)
                    {
                        HR.Util.DataGridViewHelper.SelectRowsAll(this.dgvResume, this.cbxSelectAll.Checked);
                        break;
                    }
                }
            }
            else
            {
                this.cbxSelectAll.Checked = false;
                MessageBoxEx.Show(RM.GetString("CanNotBatchHandle"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region 回收或者还原简历 + void HandlerRevoverRecoveryCheckedDataByState(int state)
        /// <summary>
        /// 回收或者还原简历
        /// </summary>
        public void HandlerRevoverRecoveryCheckedDataByState(ResumeNetStatus state)
        {
            // Commits the current checkbox edit so the helper below sees every tick.
            this.dgvResume.EndEdit();
            List<ResumeBaseEntity> list;
            List<int> removedOrRecoveryResumeIdList;

            #region 当前的简历是否可以进行操作
            // The helper fills list with the selected resumes and the ID list with their IDs;
            // false ends the action before the confirmation.
            if (!this.CommonProcCheckBatchHandleData(out list, out removedOrRecoveryResumeIdList))
            {
                return;
            }
            #endregion

            //如果点击的是预览删除
            DialogResult result = MessageBox.Show(string.Format(RM.GetString("BatchHandleHaveTotal"), list.Count), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            // OK applies the state to all collected IDs in one BatchHandle call. Cancel skips the
            // service and only runs OnBatchDispose to restyle and relock the rows.
            if (result == DialogResult.OK)
            {
                try
                {
                    this.HRService.BatchHandle(state, removedOrRecoveryResumeIdList);

                    // Counts resumes in NORMAL status within the list gathered before the change;
                    // a positive count is shown in the TotalResumeValid message.
                    int iCount = list.Where(l => l.ResumeNetStatus == (int)ResumeNetStatus.NORMAL).Count();

                    if (iCount > 0)
                    {
                        MessageBoxEx.Show(string.Format(RM.GetString("TotalResumeValid"), iCount), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }

                    // Both lists are emptied, and the page is requeried so the grid shows the new
                    // states.
                    list.Clear();
                    removedOrRecoveryResumeIdList.Clear();

                    this.InitializeQuery();
                }
                catch (ResumeDaoException e)
                {
                    // Only ResumeDaoException is reported here; any other exception from
                    // BatchHandle or the message boxes passes on to the menu click that started
                    // the action.
                    HRBlackException.Instance.Deal(RM.GetString("ResumeBaseManagement"), e);
                    return;
                }
            }
            else
            {
                //取消操作，记录操作状态是否可以勾选
                this.OnBatchDispose();
            }
        }
        #endregion

        #region 初始化列表

        #region  初始化列表的回调

        /// <summary>
        /// 获取简历列表的回调
        /// </summary>
        /// <param name="values"></param>
        private void engineResultDataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Virtual-mode cell callback. It answers only for rows inside resumeList, so extra
            // grid rows stay blank.
            if (resumeList == null || e.RowIndex < 0 || e.RowIndex >= resumeList.Count)
            {
                return;
            }
            ResumeBaseEntity entity = resumeList[e.RowIndex];
            // The date text is the year, a dash, the two-digit month, a slash, the two-digit day,
            // a dash and the culture's short time. Month 3 and day 7 give "<year>-03/07-<time>";
            // the year is not padded.
            string engineResultDateFormat = string.Format("{0}-{1}/{2}-{3}", entity.InputDate.Year, entity.InputDate.Month.ToString().PadLeft(2, '0'), entity.InputDate.Day.ToString().PadLeft(2, '0'), entity.InputDate.ToShortTimeString()); ;

            switch (this.dgvResume.Columns[e.ColumnIndex].Name)
            {

                case "colLocation":
                    // Adding string.Empty turns the location into a string, with null becoming
                    // empty, before the city lookup.
                    e.Value = CommonProc.Get(KeyType.City, entity.Location + string.Empty);
                    break;

                case "colFavoriteConsultant":
                    // The consultant user name is passed as both arguments of the name lookup.
                    e.Value = HumanResourceProc.GetUserName(entity.ConsultantUserName, entity.ConsultantUserName);
                    break;

                case "colGender":
                    // Gender true shows the male text and false the female text.
                    e.Value = entity.Gender ? RM.GetString("male") : RM.GetString("female");
                    break;

                case "colInputDate":
                    e.Value = engineResultDateFormat;
                    break;

                case "colState":
                    #region state
                    // NORMAL, RN_RESUMEBASE_DELETE and UNAVAILABLE map to localised texts; any
                    // other status leaves e.Value as it came in.
                    switch (entity.ResumeNetStatus)
                    {
                        case (int)ResumeNetStatus.NORMAL:
                            e.Value = RM.GetString("NormalState");
                            break;
                        case (int)ResumeNetStatus.RN_RESUMEBASE_DELETE:
                            e.Value = RM.GetString("DelState");
                            break;
                        case (int)ResumeNetStatus.UNAVAILABLE:
                            e.Value = RM.GetString("RemovedState");
                            break;
                        default:
                            break;
                    }
                    #endregion
                    break;

                case "colBirthday":
                    // A missing birthday shows empty. In the format string, "/" stands for the
                    // culture's date separator, so it may print as another character.
                    e.Value = entity.Birthday.HasValue ? entity.Birthday.Value.ToString("yyyy/MM/dd") : string.Empty;
                    break;

                case "colNationality":
                    e.Value = CommonProc.Get(KeyType.NATIONALITY, entity.Nationality + string.Empty);
                    break;

                default:
                    // The fallback reads the entity property named like the column without its
                    // "col" prefix, ignoring case, so each such name must match a property of
                    // ResumeBaseEntity. A null value here throws on ToString.
                    e.Value = resumeList[e.RowIndex].GetType().GetProperty(this.dgvResume.Columns[e.ColumnIndex].Name.Substring(3), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(resumeList[e.RowIndex], null).ToString();
                    break;
            }
        }
        #endregion

        #region 行样式回调
        /// <summary>
        /// 行样式回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResume_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the ID in the second cell's Tag and writes the localised state text into
            // colState, colouring deleted rows red and unavailable rows grey.
            if (e.RowIndex < 0 || e.RowIndex >= resumeList.Count)
            {
                return;
            }
            this.dgvResume[1, e.RowIndex].Tag = resumeList[e.RowIndex].ID;
            switch (resumeList[e.RowIndex].ResumeNetStatus)
            {
                case (int)ResumeNetStatus.NORMAL:
                    this.dgvResume["colState", e.RowIndex].Value = RM.GetString("NormalState");
                    break;

                case (int)ResumeNetStatus.RN_RESUMEBASE_DELETE:
                    this.dgvResume["colState", e.RowIndex].Value = RM.GetString("DelState");
                    dgvResume["colState", e.RowIndex].Style.ForeColor = System.Drawing.Color.Red;
                    break;

                case (int)ResumeNetStatus.UNAVAILABLE:
                    this.dgvResume["colState", e.RowIndex].Value = RM.GetString("RemovedState");
                    dgvResume["colState", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                    break;

                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region 分页类操作 事件时用到的类
        /// <summary>
        /// 时间更新控件
        /// </summary>
        /// <param name="total">总数</param>
        public void OnUpdateTotal(int total)
        {
            // A total of 0 hides the total label and the whole query panel, including the state,
            // status and condition combos and the refresh button. Any other total, for example 37,
            // shows the AllResumeCount text formatted with 37 and makes both visible.
            if (total == 0)
            {
                this.lblStateTotal.Visible = false;
                this.pnlQuery.Visible = false;
            }
            else
            {
                this.lblStateTotal.Text = string.Format(RM.GetString("AllResumeCount"), total);
                this.lblStateTotal.Visible = true;
                this.pnlQuery.Visible = true;
            }
        }
        #endregion

        #region 分页控件总页数上下页显示控制
        /// <summary>
        /// 分页控件总页数上下页显示控制
        /// </summary>
        /// <param name="currentIndex">当前页</param>
        /// <param name="totalPageCount">总页数</param>
        public void OnPageSetControls(int currentIndex, int totalPageCount)
        {
            // A total of 0 falls back to the count kept in ViewData under
            // "PagerControl_PageCount"; Int32.Parse throws on a missing or non-numeric value.
            if (totalPageCount == 0)
            {
                this.pagerControl.PageCount = Int32.Parse(ViewData["PagerControl_PageCount"]);
            }
            else
            {
                this.pagerControl.PageCount = totalPageCount;
            }
            // Clamps the current page from above only: 7 with 5 pages becomes 5, while 0 or a
            // negative index passes through unchanged.
            if (currentIndex <= this.pagerControl.PageCount)
            {
                this.pagerControl.PageCurrent = currentIndex;
            }
            else
            {
                this.pagerControl.PageCurrent = this.pagerControl.PageCount;
            }
        }
        #endregion

        #region 查看简历前先加载

        #region 简历预览
        /// <summary>
        /// 简历预览
        /// </summary>
        private void PreviewResume()
        {

            // The import goes ahead whenever ImprotFile.FileName is non-empty after the dialog
            // closes. A new empty ResumeBaseEntity is handed to ImportCheckUpdate, and its result
            // is kept in a local.
            this.ImprotFile.ShowDialog();
            if (ImprotFile.FileName != "")
            {
                ResumeBaseEntity entity = new ResumeBaseEntity();

                entity = this.ImportCheckUpdate(entity);
            }
        }

        #endregion
        #endregion

        #region 将服务器传过来的int转换成对应的string进行赋值
        /// <summary>
        /// 将服务器传过来的int转换成对应的string进行赋值
        /// </summary>
        public void GetStatusValue()
        {
            #region state
            // Turns the codes "0", "1" and "2" in the state combo's text into the localised
            // NormalState, DelState and RemovedState texts; any other text is left alone.
            switch (this.cboState.Text)
            {
                case "0":
                    this.cboState.Text = RM.GetString("NormalState");
                    break;
                case "1":
                    this.cboState.Text = RM.GetString("DelState");
                    break;
                case "2":
                    this.cboState.Text = RM.GetString("RemovedState");
                    break;
                default:
                    break;
            }
            #endregion
        }
        #endregion

        #region 初始化解析数据源 + void InitResumParseSource()
        /// <summary>
        /// 初始化解析数据源
        /// </summary>
        private void InitResumParseSource()
        {
            #region 在 COMBOX INFO 中动态加载简历解析的注册名称

            //加载状态
            this.InitializeFavorite();

            #endregion

        }
        #endregion

        #region 执行简历批量导出WORD文档 + void ResumeBatchExportByWord()
        /// <summary>
        /// 执行简历批量导出WORD文档
        /// </summary>
        public void ResumeBatchExportByWord()
        {
            #region 获取选取数据 如果没有数据 return;
            List<ResumeBaseEntity> list;
            List<int> ids;

            // Uses the same selection helper as the batch actions; false ends the export before
            // anything is fetched.
            if (!CommonProcCheckBatchHandleData(out list, out ids))
            {
                return;
            }
            #endregion

            #region 当前的简历是否可以进行操作来  如果有交换简历弹出返回
            // Fetches the full resumes for the selected IDs; a null result ends the export before
            // the folder prompt.
            ResumeEntity[] resumeEntities = HRService.GetBeatchResumeMessage(ids);
            if (resumeEntities == null)
            {
                return;
            }
            #endregion

            #region 获取指定模板

            var folderBrowserDialog = new folderBrowserDialogEx.FolderBrowserDialog();
            folderBrowserDialog.Description = RM.GetString("SelecteChindrenFilePath");//获取指定文件夹
            folderBrowserDialog.ShowNewFolderButton = true;//打开显示建立文件夹按钮

            // Anything but OK in the folder dialog ends the export with nothing written.
            if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            #endregion

            #region 是否覆盖简历

            // Only the first existing target file triggers a prompt: OK ends this check and lets
            // every file be overwritten, and Cancel ends the export. Example: with three resumes
            // whose first and third files exist, one prompt appears. Targets are named after the
            // resume's name, so two resumes with the same name write to the same path.
            foreach (var resumeEntity in resumeEntities)
            {
                //如果文件存在
                if (System.IO.File.Exists(folderBrowserDialog.DirectoryPath + "\\" + resumeEntity.BaseEntity.Name + ".doc"))
                {
                    DialogResult dResult = MessageBoxEx.Show(RM.GetString("FileIsExist"), RM.GetString("ResumeBaseManagement"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    //如果按确定跳出for循环
                    if (DialogResult.OK == dResult)
                    {

                        break;
                    }
                    else if (DialogResult.Cancel == dResult)
                    {
                        return;
                    }
                }
            }
            #endregion

            #region 过滤不存在的附件和保存临时文件到文件夹
            foreach (var resumeEntity in resumeEntities)
            {
                // Iterates over a copy made by ToList, so removing and re-inserting attachments
                // does not disturb the loop. Attachments whose files are missing are dropped.
                // Existing ones with a non-zero FileCode whose BelongTo equals the Favorite alias
                // key, ignoring case, move to the front. Each is inserted at position 0, so
                // qualifying A then B end up ordered B, A.
                foreach (var attachment in resumeEntity.Attachments.ToList())
                {
                    if (!System.IO.File.Exists(attachment.FilePath + "\\" + attachment.FileName))
                    {
                        resumeEntity.Attachments.Remove(attachment);
                    }
                    if (System.IO.File.Exists(attachment.FilePath + "\\" + attachment.FileName) && attachment.FileCode != 0 && string.Compare(attachment.BelongTo, FavoriteViewType.Favorite.AliasResKey, true) == 0)
                    {
                        resumeEntity.Attachments.Remove(attachment);
                        resumeEntity.Attachments.Insert(0, attachment);
                    }
                }
            }


            // Temporary files go to a TempFile folder under the application's start-up path,
            // created when absent. It is emptied at the end or when the download confirmation is
            // cancelled.
            string filePath = HR.Util.PathHelper.Combine(Application.StartupPath, "TempFile");
            //创建临时目录
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            foreach (var resumeEntity in resumeEntities)
            {
                // Each resume's files are fetched by DownLoadAllFileBZ before any confirmation is
                // asked.
                DownLoadAllFileBZ(resumeEntity);
            }
            #endregion

            #region 是否为正式版,如果是弹出下载确认对话框

            #region 获取当前登录系统的公司及公司ID
            CompanyProc companyProc = new CompanyProc();
            // The current company is loaded once and used both in the confirmation check and in
            // each template transformation.
            var company = companyProc.GetCompany(HR.Util.OwnerHelper.GetSetCompany().ID);
            #endregion

            #region 当前公司

            // Keeps only resumes added by another company; only these go to BullHardMenu and are
            // checked and logged below.
            list = list.Where(l => l.AddCompany != HR.Util.OwnerHelper.GetSetCompany().ID).ToList();

            #endregion

            #region 通过商务产品集批量导出

            // A false result from BullHardMenu ends the export.
            if (!HRService.BullHardMenu(list))
            {
                return;
            }

            // Companies with RSState 0 or 1 must confirm the download, and cancelling empties the
            // temp folder and ends the export. On OK, each remaining foreign resume gets a
            // DownLoadCheck report and a "TEXPORT" log entry. Other RSState values skip both the
            // prompt and the logging.
            if (company.RSState == 0 || company.RSState == 1)
            {
                DialogResult dResult = MessageBoxEx.Show(RM.GetString("IsOfficial") + "\n\r" + RM.GetString("DownLoadConfirm"), RM.GetString("ResumeManagement"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                #region 如果是点击取消，清除文件，跳出
                if (DialogResult.OK != dResult)
                {
                    Utilities.FileAuxiliary.EmptyFolder(filePath);

                    return;
                }
                #endregion
                else if (list != null)
                {
                    foreach (var resumebase in list)
                    {
                        this.HRService.CheckReport(resumebase.ID, CheckReportOption.DownLoadCheck);
                        this.HRService.UserBiz.LogUpdateResume(resumebase.ID, "TEXPORT", "");
                    }
                }
            }
            #endregion

            #endregion


            #region 下载简历

            // Writes one .doc per resume into the chosen folder, filled from the resume and the
            // company.
            foreach (var resumeEntity in resumeEntities)
            {
                //加载简历WORD模板
                WordTemplate wordTemplate = new WordTemplate(folderBrowserDialog.DirectoryPath + "\\" + resumeEntity.BaseEntity.Name + ".doc");

                //简历数据转模板
                wordTemplate.ResumeEntityTransformResumeWordTemplate(resumeEntity, company);
                // A failure while closing or saving one template is reported under DownLoadResume
                // and that template is disposed; the loop then goes on with the next resume.
                try
                {
                    #region 关闭文件方式
                    wordTemplate.Close();
                    wordTemplate.SaveAs(folderBrowserDialog.DirectoryPath + "\\" + resumeEntity.BaseEntity.Name + ".doc", System.Type.Missing, System.Type.Missing, System.Type.Missing, true, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    wordTemplate.Dispose();
                    #endregion

                }
                catch (Exception e)
                {
                    HRBlackException.Instance.Deal(RM.GetString("DownLoadResume"), e);

                    wordTemplate.Dispose();
                }
            }
            #endregion

            #region 删除临时文件夹及其文件
            // Empties the temporary folder once all templates are written.
            Utilities.FileAuxiliary.EmptyFolder(filePath);
            #endregion

        }
        #endregion

        #region 切换查看格式为word文档 + void ReViewWithWord()

        /// <summary>
        /// 切换查看格式为word文档
        /// </summary>
        private void ReViewWithWord()
        {
            #region 当前预览简历是否有权处理
            //如果当前模板的简历人不为空
            if (this.dgvResume.SelectedRows[0].Cells[0].Tag == null)
            {
                // A null first-cell Tag means CellFormatting has not stored an ID for the selected
                // row; the user is told and nothing else changes.
                MessageBoxEx.Show(RM.GetString("Notvirtualresume"), RM.GetString("DealWithResume"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            #region 如果是自己简历或者公开简历或者匿名简历权限作显示
            // The back-to-box entry is shown when the user created the resume or it belongs to the
            // user's company, and the parent's FavoriteCodeIndexes maps the current ResumeStauesId
            // to 0 or 7. Otherwise it depends on the N0001 permission under the detail control's
            // name. With that permission, only resumes in RN_RESUMEBASE_DELETE status show the
            // entry; without it the entry is hidden.
            if ((resumeList[this.dgvResume.SelectedRows[0].Index].CreateUser == HR.Util.OwnerHelper.GetHumanResource().ID ||
                resumeList[this.dgvResume.SelectedRows[0].Index].AddCompany == HR.Util.OwnerHelper.GetSetCompany().ID) && (resumeDetailUserControl.resumeManagementUserControl.FavoriteCodeIndexes[resumeDetailUserControl.resumeManagementUserControl.CurrentViewCondition.ResumeStauesId] == 0 || resumeDetailUserControl.resumeManagementUserControl.FavoriteCodeIndexes[resumeDetailUserControl.resumeManagementUserControl.CurrentViewCondition.ResumeStauesId] == 7))
            {
                this.tsmiBackToBox.Visible = true;
            }
            else
            {
                //如果有权限显示
                if (HR.Util.PopedomHelper.GetPopedom(resumeDetailUserControl.Name, "N0001"))
                {
                    //如果状态是删除,可以回复
                    if (resumeList[this.dgvResume.SelectedRows[0].Index].ResumeNetStatus == (int)HR.Util.StateHelper.ResumeNetStatus.RN_RESUMEBASE_DELETE)
                    {
                        this.tsmiBackToBox.Visible = true;
                    }
                    else
                    {
                        this.tsmiBackToBox.Visible = false;
                    }
                }
                else
                {
                    this.tsmiBackToBox.Visible = false;
                }
            }
            #endregion
            #endregion

        }
        #endregion

        #region 查看简历时的判断
        /// <summary>
        /// 查看简历时的判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReviewResume_Click(object sender, EventArgs e)
        {
            //进入简历详细页面
            InitializeBrowse();
            // InitializeBrowse prepares the browse state before PreviewResume opens its file
            // dialog.
            PreviewResume();
        }
        #endregion

        #region 是否为开通微邮箱

        #region 是否微邮箱的判断
        /// <summary>
        /// 是否微邮箱的判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripWebImport_Click(object sender, EventArgs e)
        {
            // The offline-update menu entry reuses ReviewResume_Click, which does not read its
            // arguments, so null is passed for both.
            ReviewResume_Click(null, null);
        }
        #endregion
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.lblHelp = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.picHelp = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.tabControl = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.tabPageState = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.pnlStateContent = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlStatePreview = new DravoNex.renveTra.Controls.ExtPanel();
            this.picStatePreview = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.borderState = new DravoNex.renveTra.Controls.Border();
            this.btnStateMore = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnStateExport = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnStateUpdate = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnBatch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnChangeUser = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.picStateIcon = new System.Windows.Forms.PictureBox();
            this.lblStateInfo = new System.Windows.Forms.Label();
            this.lblStateTotalPrefix = new System.Windows.Forms.Label();
            this.lblStateTotalCount = new System.Windows.Forms.Label();
            this.lblStateTotalSuffix = new System.Windows.Forms.Label();
            this.lblStateMessage = new System.Windows.Forms.Label();
            this.lblStateTotal = new System.Windows.Forms.Label();
            this.btnStateSimpleView = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnStateDetailView = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.picDeletePreview = new System.Windows.Forms.PictureBox();
            this.picStateSwitch = new System.Windows.Forms.PictureBox();
            this.cbxSelectAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.dgvResume = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.cmsResume = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.tsmiCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecovery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompleteDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackToBox = new System.Windows.Forms.ToolStripMenuItem();
            this.pagerControl = new DravoNex.renveTra.Controls.PagerControl();
            this.pnlQuery = new DravoNex.renveTra.Controls.ExtPanel();
            this.cboFavorite = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.lnkAdvanced = new System.Windows.Forms.LinkLabel();
            this.lblState = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnRefresh = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.cboState = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.cboStatus = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.cboCondition = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.tabPageFavorite = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.pnlFavoriteContent = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlFavoritePreview = new DravoNex.renveTra.Controls.ExtPanel();
            this.picFavoritePreview = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.borderFavorite = new DravoNex.renveTra.Controls.Border();
            this.btnFavoriteMore = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnFavoriteExport = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnFavoriteBatch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnFavoriteChangeUser = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.picFavoriteIcon = new System.Windows.Forms.PictureBox();
            this.lblFavoriteInfo = new System.Windows.Forms.Label();
            this.lblFavoriteTotalPrefix = new System.Windows.Forms.Label();
            this.lblFavoriteTotalCount = new System.Windows.Forms.Label();
            this.lblFavoriteTotalSuffix = new System.Windows.Forms.Label();
            this.lblFavoriteMessage = new System.Windows.Forms.Label();
            this.lblFavoriteTotal = new System.Windows.Forms.Label();
            this.cbxFavoriteSelectAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.dgvFavorite = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.cmsFavorite = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.tsmiFavoriteCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteDeleteView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteRecovery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFavoriteBackToBox = new System.Windows.Forms.ToolStripMenuItem();
            this.pagerFavorite = new DravoNex.renveTra.Controls.PagerControl();
            this.pnlFavoriteQuery = new DravoNex.renveTra.Controls.ExtPanel();
            this.cboFavoriteBox = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.lnkFavoriteAdvanced = new System.Windows.Forms.LinkLabel();
            this.btnFavoriteRefresh = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblFavoriteState = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.cboFavoriteStatus = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.cboFavoriteState = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.cboFavoriteCondition = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.colPhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelect = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsultant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNationality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInputDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDegree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteSelect = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.colFavoriteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteConsultant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteInputDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFavoriteRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageState.SuspendLayout();
            this.pnlStateContent.SuspendLayout();
            this.pnlStatePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeletePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).BeginInit();
            this.cmsResume.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.tabPageFavorite.SuspendLayout();
            this.pnlFavoriteContent.SuspendLayout();
            this.pnlFavoritePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoritePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFavorite)).BeginInit();
            this.cmsFavorite.SuspendLayout();
            this.pnlFavoriteQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblHelp.AutoSize = true;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.FixedSize = false;
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.IsPaintingByControl = true;
            this.lblHelp.LineDistance = 5;
            this.lblHelp.Location = new System.Drawing.Point(813, 11);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(65, 12);
            this.lblHelp.TabIndex = 60;
            this.lblHelp.Text = "";
            // 
            // picHelp
            // 
            this.picHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picHelp.HoveImage = null;
            this.picHelp.IsChangedImageByUser = false;
            this.picHelp.Location = new System.Drawing.Point(797, 11);
            this.picHelp.Name = "picHelp";
            this.picHelp.NormolImage = null;
            this.picHelp.NotEnabledImage = null;
            this.picHelp.PressedImage = null;
            this.picHelp.Size = new System.Drawing.Size(16, 16);
            this.picHelp.TabIndex = 59;
            this.picHelp.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.BorderColor = System.Drawing.Color.FromArgb(181, 204, 220);
            this.tabControl.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.tabControl.Controls.Add(this.tabPageState);
            this.tabControl.Controls.Add(this.tabPageFavorite);
            this.tabControl.CurrentMouseTabPage = null;
            this.tabControl.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.tabControl.FirstTabPageLeft = 10;
            this.tabControl.FuncGetCloseBoxRect = null;
            this.tabControl.GetDisplayRectangle = null;
            this.tabControl.HeaderBorderColor = System.Drawing.Color.FromArgb(150, 159, 165);
            this.tabControl.IsHeaderBorderVisible = false;
            this.tabControl.IsPagesImageBackground = false;
            this.tabControl.IsSpaceByBaseControl = false;
            this.tabControl.ItemSize = new System.Drawing.Size(120, 30);
            this.tabControl.Location = new System.Drawing.Point(0, 5);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Standard;
            this.tabControl.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this.tabControl.SelectedExtTab = this.tabPageFavorite;
            this.tabControl.SelectedIndex = 1;
            this.tabControl.Size = new System.Drawing.Size(895, 499);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 55;
            this.tabControl.TabPageSpace = 4;
            this.tabControl.TabPageTextColor = System.Drawing.Color.Black;
            this.tabControl.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this.tabControl.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            // 
            // tabPageState
            // 
            this.tabPageState.BackColor = System.Drawing.Color.Transparent;
            this.tabPageState.Controls.Add(this.pnlStateContent);
            this.tabPageState.Controls.Add(this.pagerControl);
            this.tabPageState.Controls.Add(this.pnlQuery);
            this.tabPageState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageState.Location = new System.Drawing.Point(4, 34);
            this.tabPageState.Name = "tabPageState";
            this.tabPageState.Size = new System.Drawing.Size(887, 461);
            this.tabPageState.TabIndex = 0;
            this.tabPageState.Text = "";
            // 
            // pnlStateContent
            // 
            this.pnlStateContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlStateContent.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlStateContent.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlStateContent.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlStateContent.BorderColor = System.Drawing.Color.Empty;
            this.pnlStateContent.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlStateContent.Controls.Add(this.pnlStatePreview);
            this.pnlStateContent.Controls.Add(this.borderState);
            this.pnlStateContent.Controls.Add(this.btnStateMore);
            this.pnlStateContent.Controls.Add(this.btnStateExport);
            this.pnlStateContent.Controls.Add(this.btnStateUpdate);
            this.pnlStateContent.Controls.Add(this.btnBatch);
            this.pnlStateContent.Controls.Add(this.btnChangeUser);
            this.pnlStateContent.Controls.Add(this.picStateIcon);
            this.pnlStateContent.Controls.Add(this.lblStateInfo);
            this.pnlStateContent.Controls.Add(this.lblStateTotalPrefix);
            this.pnlStateContent.Controls.Add(this.lblStateTotalCount);
            this.pnlStateContent.Controls.Add(this.lblStateTotalSuffix);
            this.pnlStateContent.Controls.Add(this.lblStateMessage);
            this.pnlStateContent.Controls.Add(this.lblStateTotal);
            this.pnlStateContent.Controls.Add(this.btnStateSimpleView);
            this.pnlStateContent.Controls.Add(this.btnStateDetailView);
            this.pnlStateContent.Controls.Add(this.picDeletePreview);
            this.pnlStateContent.Controls.Add(this.picStateSwitch);
            this.pnlStateContent.Controls.Add(this.cbxSelectAll);
            this.pnlStateContent.Controls.Add(this.dgvResume);
            this.pnlStateContent.FixedWidth = 0;
            this.pnlStateContent.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlStateContent.IsHasFixedWidth = false;
            this.pnlStateContent.IsPaintByControl = false;
            this.pnlStateContent.IsVertical = true;
            this.pnlStateContent.Location = new System.Drawing.Point(0, 40);
            this.pnlStateContent.Name = "pnlStateContent";
            this.pnlStateContent.Radius = 0;
            this.pnlStateContent.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlStateContent.Size = new System.Drawing.Size(887, 375);
            this.pnlStateContent.TabIndex = 52;
            // 
            // pnlStatePreview
            // 
            this.pnlStatePreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlStatePreview.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatePreview.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlStatePreview.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlStatePreview.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlStatePreview.BorderColor = System.Drawing.Color.Empty;
            this.pnlStatePreview.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlStatePreview.Controls.Add(this.picStatePreview);
            this.pnlStatePreview.FixedWidth = 0;
            this.pnlStatePreview.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlStatePreview.IsHasFixedWidth = false;
            this.pnlStatePreview.IsPaintByControl = false;
            this.pnlStatePreview.IsVertical = true;
            this.pnlStatePreview.Location = new System.Drawing.Point(10, 87);
            this.pnlStatePreview.Name = "pnlStatePreview";
            this.pnlStatePreview.Radius = 0;
            this.pnlStatePreview.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlStatePreview.Size = new System.Drawing.Size(864, 288);
            this.pnlStatePreview.TabIndex = 327;
            // 
            // picStatePreview
            // 
            this.picStatePreview.HoveImage = null;
            this.picStatePreview.IsChangedImageByUser = false;
            this.picStatePreview.Location = new System.Drawing.Point(3, 24);
            this.picStatePreview.Name = "picStatePreview";
            this.picStatePreview.NormolImage = null;
            this.picStatePreview.NotEnabledImage = null;
            this.picStatePreview.PressedImage = null;
            this.picStatePreview.Size = new System.Drawing.Size(698, 440);
            this.picStatePreview.TabIndex = 0;
            this.picStatePreview.TabStop = false;
            // 
            // borderState
            // 
            this.borderState.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderState.Location = new System.Drawing.Point(0, 0);
            this.borderState.Name = "borderState";
            this.borderState.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderState.Size = new System.Drawing.Size(887, 2);
            this.borderState.TabIndex = 52;
            this.borderState.Text = "";
            // 
            // btnStateMore
            // 
            this.btnStateMore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStateMore.BackColor = System.Drawing.Color.White;
            this.btnStateMore.CustomButtomImageContainer = null;
            this.btnStateMore.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnStateMore.HoverBackgroundImage = null;
            this.btnStateMore.ImageHeight = 0;
            this.btnStateMore.ImageOffSet = 10;
            this.btnStateMore.IsListBoxItemAutoSize = true;
            this.btnStateMore.IsPaintTextWhenAway = false;
            this.btnStateMore.Location = new System.Drawing.Point(395, 7);
            this.btnStateMore.Name = "btnStateMore";
            this.btnStateMore.NormalBackgroundImage = null;
            this.btnStateMore.NotAvailableBackgroundImage = null;
            this.btnStateMore.PressBackgroundImage = null;
            this.btnStateMore.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Highlight;
            this.btnStateMore.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnStateMore.SelectItem = null;
            this.btnStateMore.Size = new System.Drawing.Size(91, 26);
            this.btnStateMore.TabIndex = 51;
            this.btnStateMore.Text = "";
            this.btnStateMore.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnStateMore.UseVisualStyleBackColor = false;
            // 
            // btnStateExport
            // 
            this.btnStateExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStateExport.BackColor = System.Drawing.Color.White;
            this.btnStateExport.CustomButtomImageContainer = null;
            this.btnStateExport.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnStateExport.HoverBackgroundImage = null;
            this.btnStateExport.ImageHeight = 0;
            this.btnStateExport.ImageOffSet = 10;
            this.btnStateExport.IsListBoxItemAutoSize = true;
            this.btnStateExport.IsPaintTextWhenAway = false;
            this.btnStateExport.Location = new System.Drawing.Point(487, 7);
            this.btnStateExport.Name = "btnStateExport";
            this.btnStateExport.NormalBackgroundImage = null;
            this.btnStateExport.NotAvailableBackgroundImage = null;
            this.btnStateExport.PressBackgroundImage = null;
            this.btnStateExport.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnStateExport.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnStateExport.SelectItem = null;
            this.btnStateExport.Size = new System.Drawing.Size(100, 26);
            this.btnStateExport.TabIndex = 22;
            this.btnStateExport.Text = "";
            this.btnStateExport.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnStateExport.UseVisualStyleBackColor = false;
            this.btnStateExport.Click += new System.EventHandler(this.btnStateExport_Click);
            // 
            // btnStateUpdate
            // 
            this.btnStateUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStateUpdate.BackColor = System.Drawing.Color.White;
            this.btnStateUpdate.CustomButtomImageContainer = null;
            this.btnStateUpdate.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnStateUpdate.HoverBackgroundImage = null;
            this.btnStateUpdate.ImageHeight = 0;
            this.btnStateUpdate.ImageOffSet = 10;
            this.btnStateUpdate.IsListBoxItemAutoSize = true;
            this.btnStateUpdate.IsPaintTextWhenAway = false;
            this.btnStateUpdate.Location = new System.Drawing.Point(588, 7);
            this.btnStateUpdate.Name = "btnStateUpdate";
            this.btnStateUpdate.NormalBackgroundImage = null;
            this.btnStateUpdate.NotAvailableBackgroundImage = null;
            this.btnStateUpdate.PressBackgroundImage = null;
            this.btnStateUpdate.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnStateUpdate.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnStateUpdate.SelectItem = null;
            this.btnStateUpdate.Size = new System.Drawing.Size(96, 26);
            this.btnStateUpdate.TabIndex = 5;
            this.btnStateUpdate.Text = "";
            this.btnStateUpdate.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnStateUpdate.UseVisualStyleBackColor = false;
            this.btnStateUpdate.Click += new System.EventHandler(this.btnStateUpdate_Click);
            // 
            // btnBatch
            // 
            this.btnBatch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatch.BackColor = System.Drawing.Color.White;
            this.btnBatch.CustomButtomImageContainer = null;
            this.btnBatch.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnBatch.HoverBackgroundImage = null;
            this.btnBatch.ImageHeight = 0;
            this.btnBatch.ImageOffSet = 10;
            this.btnBatch.IsListBoxItemAutoSize = true;
            this.btnBatch.IsPaintTextWhenAway = false;
            this.btnBatch.Location = new System.Drawing.Point(263, 7);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.NormalBackgroundImage = null;
            this.btnBatch.NotAvailableBackgroundImage = null;
            this.btnBatch.PressBackgroundImage = null;
            this.btnBatch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnBatch.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnBatch.SelectItem = null;
            this.btnBatch.Size = new System.Drawing.Size(65, 26);
            this.btnBatch.TabIndex = 9;
            this.btnBatch.Text = "";
            this.btnBatch.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnBatch.UseVisualStyleBackColor = false;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeUser.BackColor = System.Drawing.Color.White;
            this.btnChangeUser.BaseColor = System.Drawing.Color.White;
            this.btnChangeUser.CustomButtomImageContainer = null;
            this.btnChangeUser.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnChangeUser.HoverBackgroundImage = null;
            this.btnChangeUser.ImageHeight = 0;
            this.btnChangeUser.ImageOffSet = 10;
            this.btnChangeUser.IsListBoxItemAutoSize = true;
            this.btnChangeUser.IsPaintTextWhenAway = false;
            this.btnChangeUser.Location = new System.Drawing.Point(329, 7);
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.NormalBackgroundImage = null;
            this.btnChangeUser.NotAvailableBackgroundImage = null;
            this.btnChangeUser.PressBackgroundImage = null;
            this.btnChangeUser.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnChangeUser.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnChangeUser.SelectItem = null;
            this.btnChangeUser.Size = new System.Drawing.Size(65, 26);
            this.btnChangeUser.TabIndex = 4;
            this.btnChangeUser.Text = "";
            this.btnChangeUser.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnChangeUser.UseVisualStyleBackColor = false;
            this.btnChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
            // 
            // picStateIcon
            // 
            this.picStateIcon.Location = new System.Drawing.Point(10, 11);
            this.picStateIcon.Name = "picStateIcon";
            this.picStateIcon.Size = new System.Drawing.Size(20, 20);
            this.picStateIcon.TabIndex = 37;
            this.picStateIcon.TabStop = false;
            // 
            // lblStateInfo
            // 
            this.lblStateInfo.AutoSize = true;
            this.lblStateInfo.Location = new System.Drawing.Point(45, 15);
            this.lblStateInfo.Name = "lblStateInfo";
            this.lblStateInfo.Size = new System.Drawing.Size(0, 12);
            this.lblStateInfo.TabIndex = 38;
            // 
            // lblStateTotalPrefix
            // 
            this.lblStateTotalPrefix.AutoSize = true;
            this.lblStateTotalPrefix.Location = new System.Drawing.Point(40, 15);
            this.lblStateTotalPrefix.Name = "lblStateTotalPrefix";
            this.lblStateTotalPrefix.Size = new System.Drawing.Size(17, 12);
            this.lblStateTotalPrefix.TabIndex = 42;
            this.lblStateTotalPrefix.Text = "";
            this.lblStateTotalPrefix.Visible = false;
            // 
            // lblStateTotalCount
            // 
            this.lblStateTotalCount.AutoSize = true;
            this.lblStateTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lblStateTotalCount.Location = new System.Drawing.Point(62, 15);
            this.lblStateTotalCount.Name = "lblStateTotalCount";
            this.lblStateTotalCount.Size = new System.Drawing.Size(11, 12);
            this.lblStateTotalCount.TabIndex = 43;
            this.lblStateTotalCount.Text = "";
            this.lblStateTotalCount.Visible = false;
            // 
            // lblStateTotalSuffix
            // 
            this.lblStateTotalSuffix.AutoSize = true;
            this.lblStateTotalSuffix.Location = new System.Drawing.Point(86, 15);
            this.lblStateTotalSuffix.Name = "lblStateTotalSuffix";
            this.lblStateTotalSuffix.Size = new System.Drawing.Size(41, 12);
            this.lblStateTotalSuffix.TabIndex = 44;
            this.lblStateTotalSuffix.Text = "";
            this.lblStateTotalSuffix.Visible = false;
            // 
            // lblStateMessage
            // 
            this.lblStateMessage.AutoSize = true;
            this.lblStateMessage.Location = new System.Drawing.Point(42, 15);
            this.lblStateMessage.Name = "lblStateMessage";
            this.lblStateMessage.Size = new System.Drawing.Size(0, 12);
            this.lblStateMessage.TabIndex = 45;
            // 
            // lblStateTotal
            // 
            this.lblStateTotal.AutoSize = true;
            this.lblStateTotal.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStateTotal.Location = new System.Drawing.Point(49, 15);
            this.lblStateTotal.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblStateTotal.Name = "lblStateTotal";
            this.lblStateTotal.Size = new System.Drawing.Size(0, 12);
            this.lblStateTotal.TabIndex = 46;
            // 
            // btnStateSimpleView
            // 
            this.btnStateSimpleView.CustomButtomImageContainer = null;
            this.btnStateSimpleView.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnStateSimpleView.HoverBackgroundImage = null;
            this.btnStateSimpleView.ImageHeight = 0;
            this.btnStateSimpleView.ImageOffSet = 10;
            this.btnStateSimpleView.IsListBoxItemAutoSize = true;
            this.btnStateSimpleView.IsPaintTextWhenAway = false;
            this.btnStateSimpleView.Location = new System.Drawing.Point(761, 7);
            this.btnStateSimpleView.Name = "btnStateSimpleView";
            this.btnStateSimpleView.NormalBackgroundImage = null;
            this.btnStateSimpleView.NotAvailableBackgroundImage = null;
            this.btnStateSimpleView.PressBackgroundImage = null;
            this.btnStateSimpleView.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnStateSimpleView.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnStateSimpleView.SelectItem = null;
            this.btnStateSimpleView.Size = new System.Drawing.Size(60, 26);
            this.btnStateSimpleView.TabIndex = 47;
            this.btnStateSimpleView.Text = "";
            this.btnStateSimpleView.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnStateSimpleView.UseVisualStyleBackColor = true;
            // 
            // btnStateDetailView
            // 
            this.btnStateDetailView.CustomButtomImageContainer = null;
            this.btnStateDetailView.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnStateDetailView.HoverBackgroundImage = null;
            this.btnStateDetailView.ImageHeight = 0;
            this.btnStateDetailView.ImageOffSet = 10;
            this.btnStateDetailView.IsListBoxItemAutoSize = true;
            this.btnStateDetailView.IsPaintTextWhenAway = false;
            this.btnStateDetailView.Location = new System.Drawing.Point(685, 7);
            this.btnStateDetailView.Name = "btnStateDetailView";
            this.btnStateDetailView.NormalBackgroundImage = null;
            this.btnStateDetailView.NotAvailableBackgroundImage = null;
            this.btnStateDetailView.PressBackgroundImage = null;
            this.btnStateDetailView.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnStateDetailView.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnStateDetailView.SelectItem = null;
            this.btnStateDetailView.Size = new System.Drawing.Size(75, 26);
            this.btnStateDetailView.TabIndex = 48;
            this.btnStateDetailView.Text = "";
            this.btnStateDetailView.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnStateDetailView.UseVisualStyleBackColor = true;
            // 
            // picDeletePreview
            // 
            this.picDeletePreview.Location = new System.Drawing.Point(822, 7);
            this.picDeletePreview.Name = "picDeletePreview";
            this.picDeletePreview.Size = new System.Drawing.Size(28, 26);
            this.picDeletePreview.TabIndex = 49;
            this.picDeletePreview.TabStop = false;
            // 
            // picStateSwitch
            // 
            this.picStateSwitch.Location = new System.Drawing.Point(850, 7);
            this.picStateSwitch.Name = "picStateSwitch";
            this.picStateSwitch.Size = new System.Drawing.Size(28, 26);
            this.picStateSwitch.TabIndex = 50;
            this.picStateSwitch.TabStop = false;
            // 
            // cbxSelectAll
            // 
            this.cbxSelectAll.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbxSelectAll.DefaultBorderColor = System.Drawing.Color.FromArgb(159, 195, 218);
            this.cbxSelectAll.Location = new System.Drawing.Point(54, 49);
            this.cbxSelectAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(8, 205, 254);
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.Size = new System.Drawing.Size(14, 14);
            this.cbxSelectAll.TabIndex = 49;
            this.cbxSelectAll.UseVisualStyleBackColor = true;
            this.cbxSelectAll.CheckedChanged += new System.EventHandler(this.cbxSelectAll_CheckedChanged);
            // 
            // dgvResume
            // 
            this.dgvResume.AllowUserToAddRows = false;
            this.dgvResume.AllowUserToDeleteRows = false;
            this.dgvResume.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvResume.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResume.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResume.BackgroundColor = System.Drawing.Color.White;
            this.dgvResume.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResume.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResume.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResume.ColumnHeadersHeight = 30;
            this.dgvResume.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvResume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colSelect,
            this.colName,
            this.colImage,
            this.colTitle,
            this.colConsultant,
            this.colID,
            this.colState,
            this.colStatus,
            this.colNationality,
            this.colBirthday,
            this.colInputDate,
            this.colGender,
            this.colDegree,
            this.colLocation,
            this.colWorkExperience,
            this.colMobile,
            this.colEmail,
            this.colRemark});
            this.dgvResume.ContextMenuStrip = this.cmsResume;
            this.dgvResume.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.DetailView;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResume.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResume.EnableHeadersVisualStyles = false;
            this.dgvResume.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvResume.IsAllowedPaintContentByUser = false;
            this.dgvResume.IsIgnoreDataError = true;
            this.dgvResume.IsRowHeaderCellDetachBackground = false;
            this.dgvResume.IsRowIndexVisible = false;
            this.dgvResume.Location = new System.Drawing.Point(0, 42);
            this.dgvResume.Name = "dgvResume";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResume.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvResume.RowHeadersVisible = false;
            this.dgvResume.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvResume.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvResume.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvResume.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvResume.RowTemplate.Height = 100;
            this.dgvResume.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResume.SimpleViewRowHeight = 28;
            this.dgvResume.Size = new System.Drawing.Size(884, 331);
            this.dgvResume.TabIndex = 3;
            this.dgvResume.TopDetachBackColor = System.Drawing.Color.White;
            this.dgvResume.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvResume.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgvResume.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvResume_CellFormatting);
            this.dgvResume.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResume_CellMouseDoubleClick);
            this.dgvResume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvResume_KeyDown);
            // 
            // cmsResume
            // 
            this.cmsResume.Font = new System.Drawing.Font("", 9F);
            this.cmsResume.ForeColor = System.Drawing.Color.FromArgb(38, 102, 148);
            this.cmsResume.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCheck,
            this.tsmiEdit,
            this.tsmiChangeUser,
            this.tsmiDeleteView,
            this.tsmiRecovery,
            this.tsmiCompleteDelete,
            this.tsmiUpdate,
            this.tsmiBackToBox});
            this.cmsResume.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.cmsResume.Name = "cmsResume";
            this.cmsResume.ShowImageMargin = false;
            this.cmsResume.Size = new System.Drawing.Size(128, 202);
            // 
            // tsmiCheck
            // 
            this.tsmiCheck.Name = "tsmiCheck";
            this.tsmiCheck.ShowShortcutKeys = false;
            this.tsmiCheck.Size = new System.Drawing.Size(127, 22);
            this.tsmiCheck.Text = "";
            this.tsmiCheck.Click += new System.EventHandler(this.tsmiCheck_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(127, 22);
            this.tsmiEdit.Text = "";
            this.tsmiEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            // 
            // tsmiChangeUser
            // 
            this.tsmiChangeUser.Name = "tsmiChangeUser";
            this.tsmiChangeUser.Size = new System.Drawing.Size(127, 22);
            this.tsmiChangeUser.Text = "";
            this.tsmiChangeUser.Click += new System.EventHandler(this.tsmiChangeUser_Click);
            // 
            // tsmiDeleteView
            // 
            this.tsmiDeleteView.Name = "tsmiDeleteView";
            this.tsmiDeleteView.Size = new System.Drawing.Size(127, 22);
            this.tsmiDeleteView.Text = "";
            // 
            // tsmiRecovery
            // 
            this.tsmiRecovery.Name = "tsmiRecovery";
            this.tsmiRecovery.Size = new System.Drawing.Size(127, 22);
            this.tsmiRecovery.Text = "";
            this.tsmiRecovery.Click += new System.EventHandler(this.tsmiRecovery_Click);
            // 
            // tsmiCompleteDelete
            // 
            this.tsmiCompleteDelete.Name = "tsmiCompleteDelete";
            this.tsmiCompleteDelete.Size = new System.Drawing.Size(127, 22);
            this.tsmiCompleteDelete.Text = "";
            this.tsmiCompleteDelete.Click += new System.EventHandler(this.tsmiCompleteDelete_Click);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new System.Drawing.Size(127, 22);
            this.tsmiUpdate.Text = "";
            // 
            // tsmiBackToBox
            // 
            this.tsmiBackToBox.Name = "tsmiBackToBox";
            this.tsmiBackToBox.Size = new System.Drawing.Size(127, 22);
            this.tsmiBackToBox.Text = "";
            this.tsmiBackToBox.Visible = false;
            this.tsmiBackToBox.Click += new System.EventHandler(this.tsmiBackToBox_Click);
            // 
            // pagerControl
            // 
            this.pagerControl.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl.Location = new System.Drawing.Point(0, 418);
            this.pagerControl.Name = "pagerControl";
            this.pagerControl.PageCountVisible = false;
            this.pagerControl.PageSizes = new int[] { 15, 30, 50 };
            this.pagerControl.PageSizeVisible = false;
            this.pagerControl.Size = new System.Drawing.Size(887, 43);
            this.pagerControl.TabIndex = 34;
            // 
            // pnlQuery
            // 
            this.pnlQuery.BackColor = System.Drawing.Color.Transparent;
            this.pnlQuery.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlQuery.BackgroundColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlQuery.BackgroundColor3 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlQuery.BorderColor = System.Drawing.Color.Empty;
            this.pnlQuery.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlQuery.Controls.Add(this.cboFavorite);
            this.pnlQuery.Controls.Add(this.lnkAdvanced);
            this.pnlQuery.Controls.Add(this.lblState);
            this.pnlQuery.Controls.Add(this.btnRefresh);
            this.pnlQuery.Controls.Add(this.cboState);
            this.pnlQuery.Controls.Add(this.cboStatus);
            this.pnlQuery.Controls.Add(this.cboCondition);
            this.pnlQuery.FixedWidth = 0;
            this.pnlQuery.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlQuery.IsHasFixedWidth = false;
            this.pnlQuery.IsPaintByControl = false;
            this.pnlQuery.IsVertical = true;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Radius = 0;
            this.pnlQuery.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlQuery.Size = new System.Drawing.Size(887, 40);
            this.pnlQuery.TabIndex = 55;
            // 
            // cboFavorite
            // 
            this.cboFavorite.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboFavorite.DefaultBorderColor = System.Drawing.Color.Transparent;
            this.cboFavorite.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFavorite.DropDownButtonColor = System.Drawing.Color.Transparent;
            this.cboFavorite.DropDownHeight = 1;
            this.cboFavorite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboFavorite.DropDownWidth = 1;
            this.cboFavorite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFavorite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFavorite.IntegralHeight = false;
            this.cboFavorite.ItemHeight = 12;
            this.cboFavorite.Location = new System.Drawing.Point(11, 11);
            this.cboFavorite.MaxDropDownItems = 1;
            this.cboFavorite.MouseDownButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.cboFavorite.MouseDownButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.cboFavorite.MouseEnterBorderColor = System.Drawing.Color.Transparent;
            this.cboFavorite.MouseEnterButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.cboFavorite.MouseEnterButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.cboFavorite.Name = "cboFavorite";
            this.cboFavorite.Size = new System.Drawing.Size(221, 19);
            this.cboFavorite.TabIndex = 63;
            // 
            // lnkAdvanced
            // 
            this.lnkAdvanced.AutoSize = true;
            this.lnkAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.lnkAdvanced.LinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.lnkAdvanced.Location = new System.Drawing.Point(600, 15);
            this.lnkAdvanced.Name = "lnkAdvanced";
            this.lnkAdvanced.Size = new System.Drawing.Size(65, 12);
            this.lnkAdvanced.TabIndex = 5;
            this.lnkAdvanced.TabStop = true;
            this.lnkAdvanced.Text = "";
            // 
            // lblState
            // 
            this.lblState.FixedSize = false;
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblState.IsPaintingByControl = false;
            this.lblState.LineDistance = 5;
            this.lblState.Location = new System.Drawing.Point(359, 14);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(37, 15);
            this.lblState.TabIndex = 54;
            this.lblState.Text = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.CustomButtomImageContainer = null;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnRefresh.HoverBackgroundImage = null;
            this.btnRefresh.ImageHeight = 0;
            this.btnRefresh.ImageOffSet = 10;
            this.btnRefresh.IsListBoxItemAutoSize = true;
            this.btnRefresh.IsPaintTextWhenAway = false;
            this.btnRefresh.Location = new System.Drawing.Point(518, 7);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.NormalBackgroundImage = null;
            this.btnRefresh.NotAvailableBackgroundImage = null;
            this.btnRefresh.PressBackgroundImage = null;
            this.btnRefresh.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Standard;
            this.btnRefresh.SelectItem = null;
            this.btnRefresh.Size = new System.Drawing.Size(69, 26);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "";
            this.btnRefresh.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboState
            // 
            this.cboState.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.ItemHeight = 18;
            this.cboState.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cboState.Location = new System.Drawing.Point(241, 9);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(108, 24);
            this.cboState.TabIndex = 4;
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.ItemHeight = 18;
            this.cboStatus.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cboStatus.Location = new System.Drawing.Point(402, 9);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(108, 24);
            this.cboStatus.TabIndex = 53;
            // 
            // cboCondition
            // 
            this.cboCondition.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCondition.DropDownHeight = 1;
            this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboCondition.DropDownWidth = 1;
            this.cboCondition.ForeColor = System.Drawing.Color.Transparent;
            this.cboCondition.FormattingEnabled = true;
            this.cboCondition.IntegralHeight = false;
            this.cboCondition.ItemHeight = 18;
            this.cboCondition.Location = new System.Drawing.Point(9, 9);
            this.cboCondition.MaxDropDownItems = 1;
            this.cboCondition.Name = "cboCondition";
            this.cboCondition.Size = new System.Drawing.Size(225, 24);
            this.cboCondition.TabIndex = 62;
            // 
            // tabPageFavorite
            // 
            this.tabPageFavorite.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFavorite.Controls.Add(this.pnlFavoriteContent);
            this.tabPageFavorite.Controls.Add(this.pagerFavorite);
            this.tabPageFavorite.Controls.Add(this.pnlFavoriteQuery);
            this.tabPageFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageFavorite.Location = new System.Drawing.Point(4, 34);
            this.tabPageFavorite.Name = "tabPageFavorite";
            this.tabPageFavorite.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFavorite.Size = new System.Drawing.Size(887, 461);
            this.tabPageFavorite.TabIndex = 1;
            this.tabPageFavorite.Text = "";
            // 
            // pnlFavoriteContent
            // 
            this.pnlFavoriteContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlFavoriteContent.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlFavoriteContent.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlFavoriteContent.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlFavoriteContent.BorderColor = System.Drawing.Color.Empty;
            this.pnlFavoriteContent.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlFavoriteContent.Controls.Add(this.pnlFavoritePreview);
            this.pnlFavoriteContent.Controls.Add(this.borderFavorite);
            this.pnlFavoriteContent.Controls.Add(this.btnFavoriteMore);
            this.pnlFavoriteContent.Controls.Add(this.btnFavoriteExport);
            this.pnlFavoriteContent.Controls.Add(this.btnFavoriteBatch);
            this.pnlFavoriteContent.Controls.Add(this.btnFavoriteChangeUser);
            this.pnlFavoriteContent.Controls.Add(this.picFavoriteIcon);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteInfo);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteTotalPrefix);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteTotalCount);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteTotalSuffix);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteMessage);
            this.pnlFavoriteContent.Controls.Add(this.lblFavoriteTotal);
            this.pnlFavoriteContent.Controls.Add(this.cbxFavoriteSelectAll);
            this.pnlFavoriteContent.Controls.Add(this.dgvFavorite);
            this.pnlFavoriteContent.FixedWidth = 0;
            this.pnlFavoriteContent.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlFavoriteContent.IsHasFixedWidth = false;
            this.pnlFavoriteContent.IsPaintByControl = false;
            this.pnlFavoriteContent.IsVertical = true;
            this.pnlFavoriteContent.Location = new System.Drawing.Point(0, 40);
            this.pnlFavoriteContent.Name = "pnlFavoriteContent";
            this.pnlFavoriteContent.Radius = 0;
            this.pnlFavoriteContent.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlFavoriteContent.Size = new System.Drawing.Size(887, 375);
            this.pnlFavoriteContent.TabIndex = 53;
            // 
            // pnlFavoritePreview
            // 
            this.pnlFavoritePreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlFavoritePreview.BackColor = System.Drawing.Color.Transparent;
            this.pnlFavoritePreview.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlFavoritePreview.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlFavoritePreview.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlFavoritePreview.BorderColor = System.Drawing.Color.Empty;
            this.pnlFavoritePreview.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlFavoritePreview.Controls.Add(this.picFavoritePreview);
            this.pnlFavoritePreview.FixedWidth = 0;
            this.pnlFavoritePreview.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlFavoritePreview.IsHasFixedWidth = false;
            this.pnlFavoritePreview.IsPaintByControl = false;
            this.pnlFavoritePreview.IsVertical = true;
            this.pnlFavoritePreview.Location = new System.Drawing.Point(10, 87);
            this.pnlFavoritePreview.Name = "pnlFavoritePreview";
            this.pnlFavoritePreview.Radius = 0;
            this.pnlFavoritePreview.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlFavoritePreview.Size = new System.Drawing.Size(864, 288);
            this.pnlFavoritePreview.TabIndex = 328;
            // 
            // picFavoritePreview
            // 
            this.picFavoritePreview.HoveImage = null;
            this.picFavoritePreview.IsChangedImageByUser = false;
            this.picFavoritePreview.Location = new System.Drawing.Point(3, 24);
            this.picFavoritePreview.Name = "picFavoritePreview";
            this.picFavoritePreview.NormolImage = null;
            this.picFavoritePreview.NotEnabledImage = null;
            this.picFavoritePreview.PressedImage = null;
            this.picFavoritePreview.Size = new System.Drawing.Size(698, 440);
            this.picFavoritePreview.TabIndex = 0;
            this.picFavoritePreview.TabStop = false;
            // 
            // borderFavorite
            // 
            this.borderFavorite.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderFavorite.Location = new System.Drawing.Point(0, 0);
            this.borderFavorite.Name = "borderFavorite";
            this.borderFavorite.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderFavorite.Size = new System.Drawing.Size(887, 2);
            this.borderFavorite.TabIndex = 52;
            this.borderFavorite.Text = "";
            // 
            // btnFavoriteMore
            // 
            this.btnFavoriteMore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFavoriteMore.BackColor = System.Drawing.Color.White;
            this.btnFavoriteMore.CustomButtomImageContainer = null;
            this.btnFavoriteMore.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnFavoriteMore.HoverBackgroundImage = null;
            this.btnFavoriteMore.ImageHeight = 0;
            this.btnFavoriteMore.ImageOffSet = 10;
            this.btnFavoriteMore.IsListBoxItemAutoSize = true;
            this.btnFavoriteMore.IsPaintTextWhenAway = false;
            this.btnFavoriteMore.Location = new System.Drawing.Point(686, 8);
            this.btnFavoriteMore.Name = "btnFavoriteMore";
            this.btnFavoriteMore.NormalBackgroundImage = null;
            this.btnFavoriteMore.NotAvailableBackgroundImage = null;
            this.btnFavoriteMore.PressBackgroundImage = null;
            this.btnFavoriteMore.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Highlight;
            this.btnFavoriteMore.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnFavoriteMore.SelectItem = null;
            this.btnFavoriteMore.Size = new System.Drawing.Size(91, 26);
            this.btnFavoriteMore.TabIndex = 51;
            this.btnFavoriteMore.Text = "";
            this.btnFavoriteMore.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnFavoriteMore.UseVisualStyleBackColor = false;
            // 
            // btnFavoriteExport
            // 
            this.btnFavoriteExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFavoriteExport.BackColor = System.Drawing.Color.White;
            this.btnFavoriteExport.CustomButtomImageContainer = null;
            this.btnFavoriteExport.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnFavoriteExport.HoverBackgroundImage = null;
            this.btnFavoriteExport.ImageHeight = 0;
            this.btnFavoriteExport.ImageOffSet = 10;
            this.btnFavoriteExport.IsListBoxItemAutoSize = true;
            this.btnFavoriteExport.IsPaintTextWhenAway = false;
            this.btnFavoriteExport.Location = new System.Drawing.Point(779, 8);
            this.btnFavoriteExport.Name = "btnFavoriteExport";
            this.btnFavoriteExport.NormalBackgroundImage = null;
            this.btnFavoriteExport.NotAvailableBackgroundImage = null;
            this.btnFavoriteExport.PressBackgroundImage = null;
            this.btnFavoriteExport.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnFavoriteExport.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnFavoriteExport.SelectItem = null;
            this.btnFavoriteExport.Size = new System.Drawing.Size(100, 26);
            this.btnFavoriteExport.TabIndex = 22;
            this.btnFavoriteExport.Text = "";
            this.btnFavoriteExport.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnFavoriteExport.UseVisualStyleBackColor = false;
            this.btnFavoriteExport.Click += new System.EventHandler(this.btnFavoriteExport_Click);
            // 
            // btnFavoriteBatch
            // 
            this.btnFavoriteBatch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFavoriteBatch.BackColor = System.Drawing.Color.White;
            this.btnFavoriteBatch.CustomButtomImageContainer = null;
            this.btnFavoriteBatch.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnFavoriteBatch.HoverBackgroundImage = null;
            this.btnFavoriteBatch.ImageHeight = 0;
            this.btnFavoriteBatch.ImageOffSet = 10;
            this.btnFavoriteBatch.IsListBoxItemAutoSize = true;
            this.btnFavoriteBatch.IsPaintTextWhenAway = false;
            this.btnFavoriteBatch.Location = new System.Drawing.Point(552, 8);
            this.btnFavoriteBatch.Name = "btnFavoriteBatch";
            this.btnFavoriteBatch.NormalBackgroundImage = null;
            this.btnFavoriteBatch.NotAvailableBackgroundImage = null;
            this.btnFavoriteBatch.PressBackgroundImage = null;
            this.btnFavoriteBatch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnFavoriteBatch.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnFavoriteBatch.SelectItem = null;
            this.btnFavoriteBatch.Size = new System.Drawing.Size(65, 26);
            this.btnFavoriteBatch.TabIndex = 9;
            this.btnFavoriteBatch.Text = "";
            this.btnFavoriteBatch.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnFavoriteBatch.UseVisualStyleBackColor = false;
            this.btnFavoriteBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnFavoriteChangeUser
            // 
            this.btnFavoriteChangeUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFavoriteChangeUser.BackColor = System.Drawing.Color.White;
            this.btnFavoriteChangeUser.BaseColor = System.Drawing.Color.White;
            this.btnFavoriteChangeUser.CustomButtomImageContainer = null;
            this.btnFavoriteChangeUser.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnFavoriteChangeUser.HoverBackgroundImage = null;
            this.btnFavoriteChangeUser.ImageHeight = 0;
            this.btnFavoriteChangeUser.ImageOffSet = 10;
            this.btnFavoriteChangeUser.IsListBoxItemAutoSize = true;
            this.btnFavoriteChangeUser.IsPaintTextWhenAway = false;
            this.btnFavoriteChangeUser.Location = new System.Drawing.Point(619, 8);
            this.btnFavoriteChangeUser.Name = "btnFavoriteChangeUser";
            this.btnFavoriteChangeUser.NormalBackgroundImage = null;
            this.btnFavoriteChangeUser.NotAvailableBackgroundImage = null;
            this.btnFavoriteChangeUser.PressBackgroundImage = null;
            this.btnFavoriteChangeUser.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnFavoriteChangeUser.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnFavoriteChangeUser.SelectItem = null;
            this.btnFavoriteChangeUser.Size = new System.Drawing.Size(65, 26);
            this.btnFavoriteChangeUser.TabIndex = 4;
            this.btnFavoriteChangeUser.Text = "";
            this.btnFavoriteChangeUser.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnFavoriteChangeUser.UseVisualStyleBackColor = false;
            this.btnFavoriteChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
            // 
            // picFavoriteIcon
            // 
            this.picFavoriteIcon.Location = new System.Drawing.Point(10, 11);
            this.picFavoriteIcon.Name = "picFavoriteIcon";
            this.picFavoriteIcon.Size = new System.Drawing.Size(20, 20);
            this.picFavoriteIcon.TabIndex = 37;
            this.picFavoriteIcon.TabStop = false;
            // 
            // lblFavoriteInfo
            // 
            this.lblFavoriteInfo.AutoSize = true;
            this.lblFavoriteInfo.Location = new System.Drawing.Point(45, 15);
            this.lblFavoriteInfo.Name = "lblFavoriteInfo";
            this.lblFavoriteInfo.Size = new System.Drawing.Size(0, 12);
            this.lblFavoriteInfo.TabIndex = 38;
            // 
            // lblFavoriteTotalPrefix
            // 
            this.lblFavoriteTotalPrefix.AutoSize = true;
            this.lblFavoriteTotalPrefix.Location = new System.Drawing.Point(40, 15);
            this.lblFavoriteTotalPrefix.Name = "lblFavoriteTotalPrefix";
            this.lblFavoriteTotalPrefix.Size = new System.Drawing.Size(17, 12);
            this.lblFavoriteTotalPrefix.TabIndex = 42;
            this.lblFavoriteTotalPrefix.Text = "";
            this.lblFavoriteTotalPrefix.Visible = false;
            // 
            // lblFavoriteTotalCount
            // 
            this.lblFavoriteTotalCount.AutoSize = true;
            this.lblFavoriteTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lblFavoriteTotalCount.Location = new System.Drawing.Point(62, 15);
            this.lblFavoriteTotalCount.Name = "lblFavoriteTotalCount";
            this.lblFavoriteTotalCount.Size = new System.Drawing.Size(11, 12);
            this.lblFavoriteTotalCount.TabIndex = 43;
            this.lblFavoriteTotalCount.Text = "";
            this.lblFavoriteTotalCount.Visible = false;
            // 
            // lblFavoriteTotalSuffix
            // 
            this.lblFavoriteTotalSuffix.AutoSize = true;
            this.lblFavoriteTotalSuffix.Location = new System.Drawing.Point(86, 15);
            this.lblFavoriteTotalSuffix.Name = "lblFavoriteTotalSuffix";
            this.lblFavoriteTotalSuffix.Size = new System.Drawing.Size(41, 12);
            this.lblFavoriteTotalSuffix.TabIndex = 44;
            this.lblFavoriteTotalSuffix.Text = "";
            this.lblFavoriteTotalSuffix.Visible = false;
            // 
            // lblFavoriteMessage
            // 
            this.lblFavoriteMessage.AutoSize = true;
            this.lblFavoriteMessage.Location = new System.Drawing.Point(42, 15);
            this.lblFavoriteMessage.Name = "lblFavoriteMessage";
            this.lblFavoriteMessage.Size = new System.Drawing.Size(0, 12);
            this.lblFavoriteMessage.TabIndex = 45;
            // 
            // lblFavoriteTotal
            // 
            this.lblFavoriteTotal.AutoSize = true;
            this.lblFavoriteTotal.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFavoriteTotal.Location = new System.Drawing.Point(49, 15);
            this.lblFavoriteTotal.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblFavoriteTotal.Name = "lblFavoriteTotal";
            this.lblFavoriteTotal.Size = new System.Drawing.Size(0, 12);
            this.lblFavoriteTotal.TabIndex = 46;
            // 
            // cbxFavoriteSelectAll
            // 
            this.cbxFavoriteSelectAll.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbxFavoriteSelectAll.DefaultBorderColor = System.Drawing.Color.FromArgb(159, 195, 218);
            this.cbxFavoriteSelectAll.Location = new System.Drawing.Point(54, 49);
            this.cbxFavoriteSelectAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(8, 205, 254);
            this.cbxFavoriteSelectAll.Name = "cbxFavoriteSelectAll";
            this.cbxFavoriteSelectAll.Size = new System.Drawing.Size(14, 14);
            this.cbxFavoriteSelectAll.TabIndex = 49;
            this.cbxFavoriteSelectAll.UseVisualStyleBackColor = true;
            // 
            // dgvFavorite
            // 
            this.dgvFavorite.AllowUserToAddRows = false;
            this.dgvFavorite.AllowUserToDeleteRows = false;
            this.dgvFavorite.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvFavorite.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFavorite.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFavorite.BackgroundColor = System.Drawing.Color.White;
            this.dgvFavorite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFavorite.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFavorite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFavorite.ColumnHeadersHeight = 30;
            this.dgvFavorite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFavorite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFavoriteIndex,
            this.colFavoriteSelect,
            this.colFavoriteName,
            this.colFavoriteMobile,
            this.colFavoriteEmail,
            this.colFavoriteConsultant,
            this.colFavoriteTitle,
            this.colFavoriteInputDate,
            this.colFavoriteRemark});
            this.dgvFavorite.ContextMenuStrip = this.cmsFavorite;
            this.dgvFavorite.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.SimpleView;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFavorite.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFavorite.EnableHeadersVisualStyles = false;
            this.dgvFavorite.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvFavorite.IsAllowedPaintContentByUser = false;
            this.dgvFavorite.IsIgnoreDataError = true;
            this.dgvFavorite.IsRowHeaderCellDetachBackground = false;
            this.dgvFavorite.IsRowIndexVisible = true;
            this.dgvFavorite.Location = new System.Drawing.Point(0, 42);
            this.dgvFavorite.Name = "dgvFavorite";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFavorite.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFavorite.RowHeadersVisible = false;
            this.dgvFavorite.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFavorite.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFavorite.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvFavorite.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvFavorite.RowTemplate.Height = 28;
            this.dgvFavorite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFavorite.SimpleViewRowHeight = 28;
            this.dgvFavorite.Size = new System.Drawing.Size(884, 331);
            this.dgvFavorite.TabIndex = 3;
            this.dgvFavorite.TopDetachBackColor = System.Drawing.Color.White;
            this.dgvFavorite.TopDetachDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvFavorite.TopOddDetachBackColor = System.Drawing.Color.White;
            // 
            // cmsFavorite
            // 
            this.cmsFavorite.Font = new System.Drawing.Font("", 9F);
            this.cmsFavorite.ForeColor = System.Drawing.Color.FromArgb(38, 102, 148);
            this.cmsFavorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFavoriteCheck,
            this.tsmiFavoriteEdit,
            this.tsmiFavoriteDeleteView,
            this.tsmiFavoriteRecovery,
            this.tsmiFavoriteChangeUser,
            this.tsmiFavoriteRemove,
            this.tsmiFavoriteBackToBox});
            this.cmsFavorite.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.cmsFavorite.Name = "cmsFavorite";
            this.cmsFavorite.ShowImageMargin = false;
            this.cmsFavorite.Size = new System.Drawing.Size(118, 158);
            // 
            // tsmiFavoriteCheck
            // 
            this.tsmiFavoriteCheck.Name = "tsmiFavoriteCheck";
            this.tsmiFavoriteCheck.ShowShortcutKeys = false;
            this.tsmiFavoriteCheck.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteCheck.Text = "";
            this.tsmiFavoriteCheck.Click += new System.EventHandler(this.tsmiCheck_Click);
            // 
            // tsmiFavoriteEdit
            // 
            this.tsmiFavoriteEdit.Name = "tsmiFavoriteEdit";
            this.tsmiFavoriteEdit.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteEdit.Text = "";
            // 
            // tsmiFavoriteDeleteView
            // 
            this.tsmiFavoriteDeleteView.Name = "tsmiFavoriteDeleteView";
            this.tsmiFavoriteDeleteView.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteDeleteView.Text = "";
            this.tsmiFavoriteDeleteView.Visible = false;
            // 
            // tsmiFavoriteRecovery
            // 
            this.tsmiFavoriteRecovery.Name = "tsmiFavoriteRecovery";
            this.tsmiFavoriteRecovery.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteRecovery.Text = "";
            this.tsmiFavoriteRecovery.Visible = false;
            // 
            // tsmiFavoriteChangeUser
            // 
            this.tsmiFavoriteChangeUser.Name = "tsmiFavoriteChangeUser";
            this.tsmiFavoriteChangeUser.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteChangeUser.Text = "";
            this.tsmiFavoriteChangeUser.Click += new System.EventHandler(this.tsmiChangeUser_Click);
            // 
            // tsmiFavoriteRemove
            // 
            this.tsmiFavoriteRemove.Name = "tsmiFavoriteRemove";
            this.tsmiFavoriteRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteRemove.Text = "";
            this.tsmiFavoriteRemove.Click += new System.EventHandler(this.tsmiRecovery_Click);
            // 
            // tsmiFavoriteBackToBox
            // 
            this.tsmiFavoriteBackToBox.Name = "tsmiFavoriteBackToBox";
            this.tsmiFavoriteBackToBox.Size = new System.Drawing.Size(117, 22);
            this.tsmiFavoriteBackToBox.Text = "";
            this.tsmiFavoriteBackToBox.Visible = false;
            // 
            // pagerFavorite
            // 
            this.pagerFavorite.BackColor = System.Drawing.Color.Transparent;
            this.pagerFavorite.Location = new System.Drawing.Point(0, 418);
            this.pagerFavorite.Name = "pagerFavorite";
            this.pagerFavorite.PageCountVisible = false;
            this.pagerFavorite.PageSizes = new int[] { 15, 30, 50 };
            this.pagerFavorite.PageSizeVisible = false;
            this.pagerFavorite.Size = new System.Drawing.Size(887, 43);
            this.pagerFavorite.TabIndex = 34;
            // 
            // pnlFavoriteQuery
            // 
            this.pnlFavoriteQuery.BackColor = System.Drawing.Color.Transparent;
            this.pnlFavoriteQuery.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlFavoriteQuery.BackgroundColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlFavoriteQuery.BackgroundColor3 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlFavoriteQuery.BorderColor = System.Drawing.Color.Empty;
            this.pnlFavoriteQuery.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlFavoriteQuery.Controls.Add(this.cboFavoriteBox);
            this.pnlFavoriteQuery.Controls.Add(this.lnkFavoriteAdvanced);
            this.pnlFavoriteQuery.Controls.Add(this.btnFavoriteRefresh);
            this.pnlFavoriteQuery.Controls.Add(this.lblFavoriteState);
            this.pnlFavoriteQuery.Controls.Add(this.cboFavoriteStatus);
            this.pnlFavoriteQuery.Controls.Add(this.cboFavoriteState);
            this.pnlFavoriteQuery.Controls.Add(this.cboFavoriteCondition);
            this.pnlFavoriteQuery.FixedWidth = 0;
            this.pnlFavoriteQuery.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlFavoriteQuery.IsHasFixedWidth = false;
            this.pnlFavoriteQuery.IsPaintByControl = false;
            this.pnlFavoriteQuery.IsVertical = true;
            this.pnlFavoriteQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlFavoriteQuery.Name = "pnlFavoriteQuery";
            this.pnlFavoriteQuery.Radius = 0;
            this.pnlFavoriteQuery.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlFavoriteQuery.Size = new System.Drawing.Size(887, 40);
            this.pnlFavoriteQuery.TabIndex = 61;
            // 
            // cboFavoriteBox
            // 
            this.cboFavoriteBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboFavoriteBox.DefaultBorderColor = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFavoriteBox.DropDownButtonColor = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.DropDownHeight = 1;
            this.cboFavoriteBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboFavoriteBox.DropDownWidth = 1;
            this.cboFavoriteBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFavoriteBox.IntegralHeight = false;
            this.cboFavoriteBox.ItemHeight = 12;
            this.cboFavoriteBox.Location = new System.Drawing.Point(11, 11);
            this.cboFavoriteBox.MaxDropDownItems = 1;
            this.cboFavoriteBox.MouseDownButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.MouseDownButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.MouseEnterBorderColor = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.MouseEnterButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.MouseEnterButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.cboFavoriteBox.Name = "cboFavoriteBox";
            this.cboFavoriteBox.Size = new System.Drawing.Size(221, 18);
            this.cboFavoriteBox.TabIndex = 55;
            // 
            // lnkFavoriteAdvanced
            // 
            this.lnkFavoriteAdvanced.AutoSize = true;
            this.lnkFavoriteAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.lnkFavoriteAdvanced.LinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.lnkFavoriteAdvanced.Location = new System.Drawing.Point(600, 15);
            this.lnkFavoriteAdvanced.Name = "lnkFavoriteAdvanced";
            this.lnkFavoriteAdvanced.Size = new System.Drawing.Size(65, 12);
            this.lnkFavoriteAdvanced.TabIndex = 58;
            this.lnkFavoriteAdvanced.TabStop = true;
            this.lnkFavoriteAdvanced.Text = "";
            // 
            // btnFavoriteRefresh
            // 
            this.btnFavoriteRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFavoriteRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnFavoriteRefresh.CustomButtomImageContainer = null;
            this.btnFavoriteRefresh.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnFavoriteRefresh.HoverBackgroundImage = null;
            this.btnFavoriteRefresh.ImageHeight = 0;
            this.btnFavoriteRefresh.ImageOffSet = 10;
            this.btnFavoriteRefresh.IsListBoxItemAutoSize = true;
            this.btnFavoriteRefresh.IsPaintTextWhenAway = false;
            this.btnFavoriteRefresh.Location = new System.Drawing.Point(518, 7);
            this.btnFavoriteRefresh.Name = "btnFavoriteRefresh";
            this.btnFavoriteRefresh.NormalBackgroundImage = null;
            this.btnFavoriteRefresh.NotAvailableBackgroundImage = null;
            this.btnFavoriteRefresh.PressBackgroundImage = null;
            this.btnFavoriteRefresh.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Standard;
            this.btnFavoriteRefresh.SelectItem = null;
            this.btnFavoriteRefresh.Size = new System.Drawing.Size(69, 26);
            this.btnFavoriteRefresh.TabIndex = 56;
            this.btnFavoriteRefresh.Text = "";
            this.btnFavoriteRefresh.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnFavoriteRefresh.UseVisualStyleBackColor = false;
            this.btnFavoriteRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblFavoriteState
            // 
            this.lblFavoriteState.FixedSize = false;
            this.lblFavoriteState.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblFavoriteState.IsPaintingByControl = false;
            this.lblFavoriteState.LineDistance = 5;
            this.lblFavoriteState.Location = new System.Drawing.Point(359, 14);
            this.lblFavoriteState.Name = "lblFavoriteState";
            this.lblFavoriteState.Size = new System.Drawing.Size(37, 15);
            this.lblFavoriteState.TabIndex = 60;
            this.lblFavoriteState.Text = "";
            // 
            // cboFavoriteStatus
            // 
            this.cboFavoriteStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboFavoriteStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFavoriteStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavoriteStatus.FormattingEnabled = true;
            this.cboFavoriteStatus.ItemHeight = 18;
            this.cboFavoriteStatus.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cboFavoriteStatus.Location = new System.Drawing.Point(402, 9);
            this.cboFavoriteStatus.Name = "cboFavoriteStatus";
            this.cboFavoriteStatus.Size = new System.Drawing.Size(108, 24);
            this.cboFavoriteStatus.TabIndex = 59;
            // 
            // cboFavoriteState
            // 
            this.cboFavoriteState.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboFavoriteState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFavoriteState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavoriteState.FormattingEnabled = true;
            this.cboFavoriteState.ItemHeight = 18;
            this.cboFavoriteState.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cboFavoriteState.Location = new System.Drawing.Point(241, 9);
            this.cboFavoriteState.Name = "cboFavoriteState";
            this.cboFavoriteState.Size = new System.Drawing.Size(108, 24);
            this.cboFavoriteState.TabIndex = 57;
            // 
            // cboFavoriteCondition
            // 
            this.cboFavoriteCondition.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboFavoriteCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFavoriteCondition.DropDownHeight = 1;
            this.cboFavoriteCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboFavoriteCondition.DropDownWidth = 1;
            this.cboFavoriteCondition.ForeColor = System.Drawing.Color.Transparent;
            this.cboFavoriteCondition.FormattingEnabled = true;
            this.cboFavoriteCondition.IntegralHeight = false;
            this.cboFavoriteCondition.ItemHeight = 18;
            this.cboFavoriteCondition.Location = new System.Drawing.Point(9, 9);
            this.cboFavoriteCondition.MaxDropDownItems = 1;
            this.cboFavoriteCondition.Name = "cboFavoriteCondition";
            this.cboFavoriteCondition.Size = new System.Drawing.Size(225, 24);
            this.cboFavoriteCondition.TabIndex = 61;
            // 
            // colPhoto
            // 
            this.colPhoto.DataPropertyName = "";
            this.colPhoto.HeaderText = "";
            this.colPhoto.Name = "colPhoto";
            this.colPhoto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPhoto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPhoto.Width = 60;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.CapTion = null;
            toolTipColorTable1.BackNormal = System.Drawing.Color.FromArgb(218, 239, 255);
            toolTipColorTable1.Base = System.Drawing.Color.FromArgb(144, 187, 214);
            toolTipColorTable1.Border = System.Drawing.Color.FromArgb(218, 239, 255);
            this.toolTip.ColorTable = toolTipColorTable1;
            this.toolTip.InitialDelay = 500;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ReshowDelay = 800;
            // 
            // colIndex
            // 
            this.colIndex.FillWeight = 40F;
            this.colIndex.Frozen = true;
            this.colIndex.HeaderText = "";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.Width = 40;
            // 
            // colSelect
            // 
            this.colSelect.DataPropertyName = "";
            this.colSelect.FillWeight = 20F;
            this.colSelect.Frozen = true;
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "colSelect";
            this.colSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelect.Width = 40;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "";
            this.colName.HeaderText = "";
            this.colName.MinimumWidth = 50;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colName.Width = 70;
            // 
            // colImage
            // 
            this.colImage.HeaderText = "";
            this.colImage.MinimumWidth = 50;
            this.colImage.Name = "colImage";
            this.colImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colImage.Width = 60;
            // 
            // colTitle
            // 
            this.colTitle.DataPropertyName = "";
            this.colTitle.FillWeight = 120F;
            this.colTitle.HeaderText = "";
            this.colTitle.MinimumWidth = 100;
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTitle.Width = 180;
            // 
            // colConsultant
            // 
            this.colConsultant.DataPropertyName = "";
            this.colConsultant.FillWeight = 80F;
            this.colConsultant.HeaderText = "";
            this.colConsultant.MinimumWidth = 50;
            this.colConsultant.Name = "colConsultant";
            this.colConsultant.ReadOnly = true;
            this.colConsultant.Width = 80;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "";
            this.colID.HeaderText = "";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colState
            // 
            this.colState.DataPropertyName = "";
            this.colState.HeaderText = "";
            this.colState.MinimumWidth = 70;
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.Width = 90;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "";
            this.colStatus.HeaderText = "";
            this.colStatus.MinimumWidth = 50;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 70;
            // 
            // colNationality
            // 
            this.colNationality.DataPropertyName = "";
            this.colNationality.HeaderText = "";
            this.colNationality.MinimumWidth = 70;
            this.colNationality.Name = "colNationality";
            this.colNationality.ReadOnly = true;
            // 
            // colBirthday
            // 
            this.colBirthday.DataPropertyName = "";
            this.colBirthday.HeaderText = "";
            this.colBirthday.MinimumWidth = 70;
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.ReadOnly = true;
            // 
            // colInputDate
            // 
            this.colInputDate.HeaderText = "";
            this.colInputDate.Name = "colInputDate";
            this.colInputDate.ReadOnly = true;
            this.colInputDate.Width = 80;
            // 
            // colGender
            // 
            this.colGender.DataPropertyName = "";
            this.colGender.HeaderText = "";
            this.colGender.MinimumWidth = 70;
            this.colGender.Name = "colGender";
            this.colGender.ReadOnly = true;
            // 
            // colDegree
            // 
            this.colDegree.DataPropertyName = "";
            this.colDegree.HeaderText = "";
            this.colDegree.MinimumWidth = 70;
            this.colDegree.Name = "colDegree";
            this.colDegree.ReadOnly = true;
            this.colDegree.Width = 90;
            // 
            // colLocation
            // 
            this.colLocation.DataPropertyName = "";
            this.colLocation.FillWeight = 80F;
            this.colLocation.HeaderText = "";
            this.colLocation.MinimumWidth = 50;
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Width = 70;
            // 
            // colWorkExperience
            // 
            this.colWorkExperience.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWorkExperience.DataPropertyName = "";
            this.colWorkExperience.HeaderText = "";
            this.colWorkExperience.MinimumWidth = 70;
            this.colWorkExperience.Name = "colWorkExperience";
            this.colWorkExperience.ReadOnly = true;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "";
            this.colMobile.HeaderText = "";
            this.colMobile.MinimumWidth = 70;
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "";
            this.colEmail.HeaderText = "";
            this.colEmail.MinimumWidth = 70;
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.DataPropertyName = "";
            this.colRemark.HeaderText = "";
            this.colRemark.MinimumWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colFavoriteIndex
            // 
            this.colFavoriteIndex.FillWeight = 40F;
            this.colFavoriteIndex.Frozen = true;
            this.colFavoriteIndex.HeaderText = "";
            this.colFavoriteIndex.Name = "colFavoriteIndex";
            this.colFavoriteIndex.ReadOnly = true;
            this.colFavoriteIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFavoriteIndex.Width = 40;
            // 
            // colFavoriteSelect
            // 
            this.colFavoriteSelect.DataPropertyName = "";
            this.colFavoriteSelect.FillWeight = 20F;
            this.colFavoriteSelect.Frozen = true;
            this.colFavoriteSelect.HeaderText = "";
            this.colFavoriteSelect.Name = "colFavoriteSelect";
            this.colFavoriteSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFavoriteSelect.Width = 40;
            // 
            // colFavoriteName
            // 
            this.colFavoriteName.DataPropertyName = "";
            this.colFavoriteName.HeaderText = "";
            this.colFavoriteName.MinimumWidth = 50;
            this.colFavoriteName.Name = "colFavoriteName";
            this.colFavoriteName.ReadOnly = true;
            this.colFavoriteName.Width = 70;
            // 
            // colFavoriteMobile
            // 
            this.colFavoriteMobile.DataPropertyName = "";
            this.colFavoriteMobile.HeaderText = "";
            this.colFavoriteMobile.Name = "colFavoriteMobile";
            this.colFavoriteMobile.ReadOnly = true;
            this.colFavoriteMobile.Width = 120;
            // 
            // colFavoriteEmail
            // 
            this.colFavoriteEmail.DataPropertyName = "";
            this.colFavoriteEmail.HeaderText = "";
            this.colFavoriteEmail.Name = "colFavoriteEmail";
            this.colFavoriteEmail.ReadOnly = true;
            this.colFavoriteEmail.Width = 120;
            // 
            // colFavoriteConsultant
            // 
            this.colFavoriteConsultant.DataPropertyName = "";
            this.colFavoriteConsultant.FillWeight = 80F;
            this.colFavoriteConsultant.HeaderText = "";
            this.colFavoriteConsultant.MinimumWidth = 50;
            this.colFavoriteConsultant.Name = "colFavoriteConsultant";
            this.colFavoriteConsultant.ReadOnly = true;
            this.colFavoriteConsultant.Width = 140;
            // 
            // colFavoriteTitle
            // 
            this.colFavoriteTitle.DataPropertyName = "";
            this.colFavoriteTitle.FillWeight = 120F;
            this.colFavoriteTitle.HeaderText = "";
            this.colFavoriteTitle.MinimumWidth = 100;
            this.colFavoriteTitle.Name = "colFavoriteTitle";
            this.colFavoriteTitle.ReadOnly = true;
            this.colFavoriteTitle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFavoriteTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFavoriteTitle.Visible = false;
            this.colFavoriteTitle.Width = 180;
            // 
            // colFavoriteInputDate
            // 
            this.colFavoriteInputDate.DataPropertyName = "";
            this.colFavoriteInputDate.HeaderText = "";
            this.colFavoriteInputDate.Name = "colFavoriteInputDate";
            this.colFavoriteInputDate.ReadOnly = true;
            // 
            // colFavoriteRemark
            // 
            this.colFavoriteRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFavoriteRemark.HeaderText = "";
            this.colFavoriteRemark.MinimumWidth = 100;
            this.colFavoriteRemark.Name = "colFavoriteRemark";
            this.colFavoriteRemark.ReadOnly = true;
            // 
            // ResumeFavoriteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.tabControl);
            this.Name = "ResumeFavoriteUserControl";
            this.Size = new System.Drawing.Size(895, 504);
            this.Load += new System.EventHandler(this.ResumeFavoriteUserControl_Load);
            this.VisibleChanged += new System.EventHandler(this.ResumeFavoriteUserControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageState.ResumeLayout(false);
            this.pnlStateContent.ResumeLayout(false);
            this.pnlStateContent.PerformLayout();
            this.pnlStatePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStatePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeletePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).EndInit();
            this.cmsResume.ResumeLayout(false);
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.tabPageFavorite.ResumeLayout(false);
            this.pnlFavoriteContent.ResumeLayout(false);
            this.pnlFavoriteContent.PerformLayout();
            this.pnlFavoritePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFavoritePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFavorite)).EndInit();
            this.cmsFavorite.ResumeLayout(false);
            this.pnlFavoriteQuery.ResumeLayout(false);
            this.pnlFavoriteQuery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container created at the start of InitializeComponent and handed to the labels, context
        /// menus and tooltip built there.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.Controls.ExtLabel lblHelp;
        private DravoNex.renveTra.Controls.ExtPictureBox picHelp;
        private DravoNex.renveTra.TabControls.ExtTabControl tabControl;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPageState;
        private DravoNex.renveTra.Controls.ExtPanel pnlStateContent;
        private DravoNex.renveTra.Controls.ExtPanel pnlStatePreview;
        private DravoNex.renveTra.Controls.ExtPictureBox picStatePreview;
        private DravoNex.renveTra.Controls.Border borderState;
        private DravoNex.renveTra.Controls.ExtButtonEx btnStateMore;
        private DravoNex.renveTra.Controls.ExtButtonEx btnStateExport;
        /// <summary>
        /// btnStateUpdate, btnBatch and btnChangeUser are enabled and labelled by
        /// cboState_SelectedIndexChanged: positions 1 to 3 disable update and consultant change,
        /// and any other position enables them.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtButtonEx btnStateUpdate;
        private DravoNex.renveTra.Controls.ExtButtonEx btnBatch;
        private DravoNex.renveTra.Controls.ExtButtonEx btnChangeUser;
        private System.Windows.Forms.PictureBox picStateIcon;
        private System.Windows.Forms.Label lblStateInfo;
        private System.Windows.Forms.Label lblStateTotalPrefix;
        private System.Windows.Forms.Label lblStateTotalCount;
        private System.Windows.Forms.Label lblStateTotalSuffix;
        private System.Windows.Forms.Label lblStateMessage;
        /// <summary>
        /// Total label filled and shown by OnUpdateTotal, and hidden when the query total is 0.
        /// </summary>
        private System.Windows.Forms.Label lblStateTotal;
        private DravoNex.renveTra.Controls.ExtButtonEx btnStateSimpleView;
        private DravoNex.renveTra.Controls.ExtButtonEx btnStateDetailView;
        /// <summary>
        /// Delete-preview picture, shown by InitializeQuery only for the deleted state and hidden
        /// by Init.
        /// </summary>
        private System.Windows.Forms.PictureBox picDeletePreview;
        private System.Windows.Forms.PictureBox picStateSwitch;
        /// <summary>
        /// Header select-all box; its CheckedChanged handler applies or refuses selection of all
        /// rows depending on isCanChanged.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbxSelectAll;
        /// <summary>
        /// Main resume grid. Rows are matched to resumeList by index, and the first cell's Tag
        /// carries the resume ID. Column order matters because some code addresses columns by
        /// position.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtDataGridView dgvResume;
        /// <summary>
        /// Context menu of dgvResume. AddContextMenuStripItem relabels its eight designer items by
        /// position, and other methods toggle entries 6 and 7 and slot 9.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip cmsResume;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiChangeUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteView;
        private System.Windows.Forms.ToolStripMenuItem tsmiRecovery;
        private System.Windows.Forms.ToolStripMenuItem tsmiCompleteDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdate;
        /// <summary>
        /// Back-to-box entry: hidden at design time and by Init, shown by ReViewWithWord, and
        /// handed to the detail control in InitializeBrowse.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiBackToBox;
        /// <summary>
        /// Pager for dgvResume. InitializeQuery reads its PageCurrent and writes PageCount and
        /// PageCurrent back from the service.
        /// </summary>
        private DravoNex.renveTra.Controls.PagerControl pagerControl;
        /// <summary>
        /// Query panel holding the combos and the refresh button; OnUpdateTotal hides it when a
        /// query returns no rows.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel pnlQuery;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboFavorite;
        private System.Windows.Forms.LinkLabel lnkAdvanced;
        private DravoNex.renveTra.Controls.ExtLabel lblState;
        private DravoNex.renveTra.Controls.ExtButtonEx btnRefresh;
        /// <summary>
        /// State combo. Its position selects the Tag pair, the button states and the row locking,
        /// and its visible text is compared with DelState in InitializeQuery.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboState;
        /// <summary>
        /// cboStatus and cboCondition carry their filter strings in Tag, which InitializeQuery
        /// converts with ToString, so both Tags must be set before the first query.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboStatus;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboCondition;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPageFavorite;
        private DravoNex.renveTra.Controls.ExtPanel pnlFavoriteContent;
        private DravoNex.renveTra.Controls.ExtPanel pnlFavoritePreview;
        private DravoNex.renveTra.Controls.ExtPictureBox picFavoritePreview;
        private DravoNex.renveTra.Controls.Border borderFavorite;
        private DravoNex.renveTra.Controls.ExtButtonEx btnFavoriteMore;
        private DravoNex.renveTra.Controls.ExtButtonEx btnFavoriteExport;
        private DravoNex.renveTra.Controls.ExtButtonEx btnFavoriteBatch;
        private DravoNex.renveTra.Controls.ExtButtonEx btnFavoriteChangeUser;
        private System.Windows.Forms.PictureBox picFavoriteIcon;
        private System.Windows.Forms.Label lblFavoriteInfo;
        private System.Windows.Forms.Label lblFavoriteTotalPrefix;
        private System.Windows.Forms.Label lblFavoriteTotalCount;
        private System.Windows.Forms.Label lblFavoriteTotalSuffix;
        private System.Windows.Forms.Label lblFavoriteMessage;
        private System.Windows.Forms.Label lblFavoriteTotal;
        /// <summary>
        /// Favorites select-all box; OnBatchDispose clears it and resets its IsCheckedIndex.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbxFavoriteSelectAll;
        private DravoNex.renveTra.Controls.ExtDataGridView dgvFavorite;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip cmsFavorite;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteDeleteView;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteRecovery;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteChangeUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiFavoriteBackToBox;
        private DravoNex.renveTra.Controls.PagerControl pagerFavorite;
        private DravoNex.renveTra.Controls.ExtPanel pnlFavoriteQuery;
        /// <summary>
        /// Favorite pool combo, refilled by InitializeFavorite and cycled by Assignment.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboFavoriteBox;
        private System.Windows.Forms.LinkLabel lnkFavoriteAdvanced;
        private DravoNex.renveTra.Controls.ExtButtonEx btnFavoriteRefresh;
        private DravoNex.renveTra.Controls.ExtLabel lblFavoriteState;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboFavoriteStatus;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboFavoriteState;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboFavoriteCondition;
        private System.Windows.Forms.DataGridViewImageColumn colPhoto;
        /// <summary>
        /// Tooltip shown on hover over pagerControl with the page-count text set in
        /// InitializeQuery.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        /// <summary>
        /// Select checkbox column. As an ExtDataGridViewCheckBoxColumn, it is the kind of column
        /// CellFormatting clears on locked rows when SuperIsFrozen is set.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewImageColumn colImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsultant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        /// <summary>
        /// State column, whose value OnBatchDispose parses with ToStateValue to choose each row's
        /// colour and lock.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNationality;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBirthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInputDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGender;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDegree;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkExperience;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteIndex;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn colFavoriteSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteConsultant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteInputDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFavoriteRemark;
    }
}
