/*
 * Sets up the talent search screen: the time-range combo box, the resume grid with its description
 * blocks and header filters, two column layouts for that grid, an owner-drawn tree inside a hidden
 * panel, and the resume category tree whose events feed selection state back into the control. A
 * background thread polls once a second for the reminder popup and, once it finds a live one,
 * subscribes so that clearing reminders refreshes the resume list while the control is visible.
 * IsStopCustomRemindEvent ends that polling loop. The Init methods only configure controls and
 * attach handlers; the header filters call SearchButton_Click, and the category tree's change
 * notice is passed on through ResumeSortChangedEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.SkinLoader;

using DravoNex.renveTra.Controls;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;

using DravoNex.renveTra.ParseCore;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Addins;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Site.Core;
using DravoNex.MailLib;
using System.ComponentModel.Design;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl : UserControl
    {
        /// <summary>
        /// Raised with the category tree's own sender and arguments whenever that tree reports a
        /// sort change, through OnResumeSortChanged.
        /// </summary>
        public event EventHandler ResumeSortChangedEvent;

        private void OnResumeSortChanged(object sender, EventArgs e)
        {
            // The null check skips raising when nobody has subscribed; invoking a null delegate
            // would throw NullReferenceException.
            if (this.ResumeSortChangedEvent != null)
                this.ResumeSortChangedEvent(sender, e);
        }


        /// <summary>
        /// 避免 自定义提醒分配交互递归
        /// </summary>
        bool isStopCustomRemindEvent;
        /// <summary>
        /// Read on every pass of ThreadPopuMethod's loop; setting it true makes the loop return at
        /// its next check, which comes at most about one second later because of the sleep between
        /// passes.
        /// </summary>
        public bool IsStopCustomRemindEvent
        {
            get { return isStopCustomRemindEvent; }
            set { isStopCustomRemindEvent = value; }
        }

        /// <summary>
        /// Kept so RegisterCustorRemindPopuInfo can tell whether a polling thread already exists or
        /// is running, instead of always creating one.
        /// </summary>
        Thread threadPopu = null;
        /// <summary>
        /// 监听是否CustorRemindPopu创建
        /// </summary>
        private void RegisterCustorRemindPopuInfo()
        {

            // A finished Thread object cannot be started again, so a new one is built when none
            // exists or the old one has stopped. IsBackground lets the process exit without
            // waiting for the endless loop.
            if (threadPopu == null || (threadPopu.ThreadState & System.Threading.ThreadState.Stopped) != 0)
            {
                threadPopu = new Thread(new ThreadStart(ThreadPopuMethod));
                threadPopu.IsBackground = true;
            }

            // Start throws ThreadStateException on a thread that is already running, so it is only
            // called when the thread is not alive.
            if (threadPopu.IsAlive == false)
            {
                threadPopu.Start();
            }
        }

        /// <summary>
        /// Runs on the background thread and ends in one of two ways: the stop flag is set, or a
        /// popup that is present and not disposed is found and the handler attached. Otherwise it
        /// sleeps 1000 ms and checks again.
        /// </summary>
        private void ThreadPopuMethod()
        {
            //不断监听 memoPopu是否创建，如果创建就attach上去
            while (true)
            {
                if (IsStopCustomRemindEvent)
                    return;

                if (ReminderBasics.GetReminderBasics().memoPopu != null &&
                    !ReminderBasics.GetReminderBasics().memoPopu.IsDisposed)
                {
                    // Returning right after subscribing means each run of the thread adds the
                    // handler one time.
                    ReminderBasics.GetReminderBasics().memoPopu.ClearRemindOperated +=
                        new EventHandler<DravoNex.renveTra.HR.Reminder.ClearedRemindArgs>(memoPopu_ClearRemindOperated);
                    return;
                }
                Thread.Sleep(1000);
            }
        }



        /// <summary>
        /// Returns the code of the selected time-range item, "0" to "7" as added by
        /// InitComboBoxTime. The cast needs a selected ListItem&lt;string&gt;; InitComboBoxTime
        /// selects index 0, so the combo box is not left empty after setup.
        /// </summary>
        private string CreateTime
        {
            get { return ((ListItem<string>)this.comboBoxTime.SelectedItem).Value; }
        }


        /// <summary>
        /// Does nothing while the control is hidden. A null or empty cleared list causes no reload;
        /// one or more cleared resumes trigger RefreshResumeList.
        /// </summary>
        private void memoPopu_ClearRemindOperated(object sender, DravoNex.renveTra.HR.Reminder.ClearedRemindArgs e)
        {
            if (this.Visible == false)

                return;
            if (e.ClearedResumeList != null && e.ClearedResumeList.Count > 0)
            {
                RefreshResumeList();

            }
        }

        /// <summary>
        /// True means busy: the query panel is disabled and the wait cursor shown. False re-enables
        /// the panel and restores the default cursor.
        /// </summary>
        private void MainPanel_EnabledChanged(bool value)
        {
            this.QueryPanel.Enabled = !value;
            this.Cursor = value ? Cursors.WaitCursor : Cursors.Default;

        }

        /// <summary>
        /// Always returns false, so code that branches on it never takes the e-mail reminder path.
        /// </summary>
        private bool IsEmailRemind
        {
            get { return false; }
        }

        #region 查询条件
        /// <summary>
        /// Each item pairs a label with a code read back by CreateTime: "全部时间" (all time) is "0",
        /// then within one day, week, month, three months, year and three years, up to "三年之前"
        /// (older than three years) as "7". Selecting index 0 makes all time the default filter.
        /// </summary>
        private void InitComboBoxTime()
        {

            comboBoxTime.Items.Add(new ListItem<string>("全部时间", "0"));
            comboBoxTime.Items.Add(new ListItem<string>("一天之内", "1"));
            comboBoxTime.Items.Add(new ListItem<string>("一周之内", "2"));
            comboBoxTime.Items.Add(new ListItem<string>("一月之内", "3"));
            comboBoxTime.Items.Add(new ListItem<string>("三月之内", "4"));
            comboBoxTime.Items.Add(new ListItem<string>("一年之内", "5"));
            comboBoxTime.Items.Add(new ListItem<string>("三年之内", "6"));
            comboBoxTime.Items.Add(new ListItem<string>("三年之前", "7"));

            comboBoxTime.SelectedIndex = 0;
        }

        private void InitTransSource()
        {
            // Clears both the shown text and the Tag, so the stored source value is reset along
            // with the display.
            this.transSource.Text = "";
            this.transSource.Tag = null;

        }


        #endregion

        #region 简历列表

        /// <summary>
        /// Adds four levels of description blocks to the grid. Each block pairs a bold title with
        /// one or more dotted property paths read from the row object: level 1 holds contact
        /// details and address, level 2 the job objective, level 3 the self-evaluation and level 4
        /// the remarks. Then it wires the header filters and loads the resume-state filter.
        /// </summary>
        private void InitDataGridView()
        {

            // With auto-generation off, binding a data source does not add columns beyond the ones
            // designed on the grid.
            dataGridViewType1.AutoGenerateColumns = false;
            this.dataGridViewType1.TopDetachRowHeight = 25;
            ExtDataGridView.DescriptionMember desMemeber = new ExtDataGridView.DescriptionMember();

            desMemeber.Height = 15;
            desMemeber.TitleWidth = 70;

            desMemeber.Level = 1;
            desMemeber.Width = 360;

            desMemeber.MemberTitleString = "联系方式";
            desMemeber.TitleColor = Color.FromArgb(46, 48, 47);
            desMemeber.TitleFont = new System.Drawing.Font("微软雅黑", 9F,
System.Drawing.FontStyle.Bold,
System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Blocks marked IsMulit list several paths in MemberValueList; the single-path blocks
            // further down set MemberValue instead.
            desMemeber.MemberValueList.Add("ContactInfo.EmailOne");
            desMemeber.MemberValueList.Add("ContactInfo.PhoneOne");

            desMemeber.IsMulit = true;

            this.dataGridViewType1.DescriptionMembers.Add(desMemeber);

            ExtDataGridView.DescriptionMember desMemeber0 = new ExtDataGridView.DescriptionMember();

            desMemeber0.Height = 15;
            desMemeber0.TitleWidth = 70;

            desMemeber0.Level = 1;
            desMemeber0.Width = 400;

            desMemeber0.MemberTitleString = "地址";
            desMemeber0.IsFullContentWidth = true;
            desMemeber0.TitleColor = Color.FromArgb(46, 48, 47);
            desMemeber0.MemberValueList.Add("ContactInfo.Address");
            desMemeber0.MemberValueList.Add("ContactInfo.PostalCode");
            desMemeber0.MemberValueList.Add("ContactInfo.HomePhone");
            desMemeber0.TitleFont = new System.Drawing.Font("微软雅黑", 9F,
System.Drawing.FontStyle.Bold,
System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            desMemeber0.IsMulit = true;

            this.dataGridViewType1.DescriptionMembers.Add(desMemeber0);


            ExtDataGridView.DescriptionMember desMemeber2 = new ExtDataGridView.DescriptionMember();

            desMemeber2.Height = 30;
            desMemeber2.TitleWidth = 100;
            desMemeber2.Width = 300;

            desMemeber2.Level = 2;

            desMemeber2.MemberTitleString = "职业意向";
            desMemeber2.IsFullContentWidth = true;
            desMemeber2.TitleColor = Color.FromArgb(46, 48, 47);
            desMemeber2.TitleFont = new System.Drawing.Font("微软雅黑", 9F,
System.Drawing.FontStyle.Bold,
System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            desMemeber2.MemberValue = "JobObjectiveDescription.Objective";
            this.dataGridViewType1.DescriptionMembers.Add(desMemeber2);


            ExtDataGridView.DescriptionMember desMemeber3 = new ExtDataGridView.DescriptionMember();

            desMemeber3.Height = 15;
            desMemeber3.TitleWidth = 70;
            desMemeber3.Width = 400;

            desMemeber3.Level = 3;

            desMemeber3.MemberTitleString = "自我评价";
            // IsValueNullChangeHeight is set only on the self-evaluation and remarks blocks.
            desMemeber3.IsValueNullChangeHeight = true;
            desMemeber3.IsFullContentWidth = true;
            desMemeber3.TitleColor = Color.FromArgb(46, 48, 47);
            desMemeber3.TitleFont = new System.Drawing.Font("微软雅黑", 9F,
System.Drawing.FontStyle.Bold,
System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            desMemeber3.MemberValue = "PersonalSummaryDescription.Summary";
            desMemeber.IsMulit = true;
            this.dataGridViewType1.DescriptionMembers.Add(desMemeber3);

            ExtDataGridView.DescriptionMember desMemeber4 = new ExtDataGridView.DescriptionMember();


            desMemeber4.Height = 24;
            desMemeber4.TitleWidth = 70;
            desMemeber4.Width = 300;
            desMemeber4.Level = 4;
            desMemeber4.IsValueNullChangeHeight = true;
            desMemeber4.MemberTitleString = "备       注";
            desMemeber4.IsFullContentWidth = true;
            desMemeber4.TitleColor = Color.FromArgb(46, 48, 47);
            desMemeber4.TitleFont = new System.Drawing.Font("微软雅黑", 9F,
System.Drawing.FontStyle.Bold,
System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            desMemeber4.MemberValue = "ExtendDescription.Description";
            this.dataGridViewType1.DescriptionMembers.Add(desMemeber4);


            this.dataGridViewType1.IsRowHeaderCellDetachBackground = true;

            // Each helper gets SearchButton_Click as its callback, so a choice in these header
            // filters runs the same search as the search button.
            FilterDataGridViewHeaderCellHelper.CreateEducationFilter(this.dataGridViewEducation, this.SearchButton_Click);
            FilterDataGridViewHeaderCellHelper.CreateYrsofExperienceFilter(this.YrsofExperience, this.SearchButton_Click);
            FilterDataGridViewHeaderCellHelper.CreateUpdateTimeFilter(this.LastWorkTitle, this.SearchButton_Click);
            FilterDataGridViewHeaderCellHelper.CreateAgeFilter(this.Age, true, this.SearchButton_Click);
            // Runs last, after the other header filters have been created.
            LoadResumeState();

        }

        /// <summary>
        /// Public so callers can rebuild the state filter when statuses change. It queries the
        /// recruit statuses again, stores them in statusInfo, and, unlike the other header filters,
        /// passes no callback.
        /// </summary>
        public void LoadResumeState()
        {
            statusInfo = recruitStatusOperate.QueryRecruitStatus();
            FilterDataGridViewHeaderCellHelper.CreateResumeStateFilter(this.dataGridViewResumeState, statusInfo, null);

        }
        /// <summary>
        /// Creates the adapter over the grid and subscribes the grid's custom events. Each += adds
        /// a subscription, so calling this twice would make every handler run twice.
        /// </summary>
        private void InitTalentObjectDataGridView()
        {
            adapter = new ResumeDataGridViewUILogic<Resume>(this.dataGridViewType1);
            this.dataGridViewType1.EventDescriptionMemberGetValue += new ExtDataGridView.DescriptionMemberGetValueEventHandler(TalentObjectDataGridView_EventDescriptionMemberGetValue);
            this.dataGridViewType1.EventButtomItemContentPainting += new ExtDataGridView.ButtomItemContentPaintingEventHandler(TalentObjectDataGridView_EventButtomItemContentPainting);
            this.dataGridViewType1.EventDataRowHeightChanging += new ExtDataGridView.DataRowHeightChangingEventHandler(TalentObjectDataGridView_EventDataRowHeightChanging);
            this.dataGridViewType1.DataSourceChanged += new EventHandler(TalentObjectDataGridView_DataSourceChanged);
            this.dataGridViewType1.ExtDataGridViewTypeChanging += new ExtDataGridView.ExtDataGridViewTypeChangingEventHandler(TalentObjectDataGridView_ExtDataGridViewTypeChanging);
            this.dataGridViewType1.CellImagePainting += new ExtDataGridView.CellImageEventHandler(TalentObjectDataGridView_CellImagePainting);
        }

        /// <summary>
        /// Switches the grid between two column sets. Normal shows head, education, name,
        /// experience, edit date, age, function and job level; Expand hides those and shows last
        /// work title, company and industry. The matching display style is saved for the current
        /// user under the search-results category only when isSaveGridViewCategoryConfiguration is
        /// true.
        /// </summary>
        void ChangeExtDataGridViewType(ExtDataGridViewType ewGridViewType, bool isSaveGridViewCategoryConfiguration)
        {
            // Stays the default when ewGridViewType matches neither case. Then no column changes,
            // but a save would still store 展示.
            GridViewDisplayStyle config = GridViewDisplayStyle.展示;

            switch (ewGridViewType)
            {
                case ExtDataGridViewType.Normal:
                    currentExtDataGridViewType = ExtDataGridViewType.Normal;
                    this.HeadName.Visible = true;
                    this.dataGridViewEducation.Visible = true;
                    this.dataGridViewName.Visible = true;
                    this.dataGridViewYrsofExperience.Visible = true;
                    this.dataGridViewEditDate.Visible = true;
                    this.dataGridViewAge.Visible = true;
                    this.LastWorkTitle.Visible = false;
                    this.Company.Visible = false;
                    this.IndustryName.Visible = false;
                    this.FunctionName.Visible = true;
                    this.JobLevelName.Visible = true;

                    config = GridViewDisplayStyle.展示;
                    break;
                case ExtDataGridViewType.Expand:
                    currentExtDataGridViewType = ExtDataGridViewType.Expand;
                    this.HeadName.Visible = false;
                    this.dataGridViewEducation.Visible = false;
                    this.dataGridViewName.Visible = false;
                    this.dataGridViewYrsofExperience.Visible = false;
                    this.dataGridViewEditDate.Visible = false;
                    this.dataGridViewAge.Visible = false;
                    this.LastWorkTitle.Visible = true;
                    this.Company.Visible = true;
                    this.IndustryName.Visible = true;
                    config = GridViewDisplayStyle.详细;
                    this.FunctionName.Visible = false;
                    this.JobLevelName.Visible = false;

                    break;
            }
            if (isSaveGridViewCategoryConfiguration)
            {
                gridViewSettingRepository.Save(UserManager.CurrentUser, GridViewCategory.搜索结果, config);

            }


        }

        /// <summary>
        /// Builds a tree inside an ExtPanel that is added to this control and starts hidden;
        /// lost-focus handlers are attached to the tree, the panel and CatalogueTextBox. The four
        /// images are added in a fixed order because treeView_DrawNode uses index 0 as the
        /// closed-folder icon and index 1 as the expanded icon.
        /// </summary>
        private void InitTreeView()
        {
            this.imageList1.Images.Add(DravoNex.renveTra.Resources.ResV2.分类目录_未打开16x16);
            this.imageList1.Images.Add(DravoNex.renveTra.Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_16x15);
            this.imageList1.Images.Add(DravoNex.renveTra.Resources.ResV2.列表图标_4x7);
            this.imageList1.Images.Add(DravoNex.renveTra.Resources.ResV2.人才库弹出简历对比基本信息栏三角图标_7x4);
            treeView = new TreeView();
            treeView.Dock = DockStyle.Fill;
            treeView.FullRowSelect = true;
            treeView.HideSelection = false;
            treeView.ShowLines = false;
            treeView.HotTracking = true;
            treeView.ItemHeight = 23;
            treeView.ForeColor = Color.FromArgb(37, 102, 144);
            treeView.Location = new System.Drawing.Point(0, 0);
            treeView.BorderStyle = BorderStyle.FixedSingle;


            treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseClick);
            treeView.LostFocus += new EventHandler(treeView_LostFocus);
            // With OwnerDrawAll, treeView_DrawNode has to paint every node's background, icons and
            // text itself.
            treeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            treeView.DrawNode += new DrawTreeNodeEventHandler(treeView_DrawNode);
            treeView.ImageList = imageList1;

            panel = new ExtPanel();
            panel.BorderColor = Color.FromArgb(223, 239, 252);
            panel.Size = new Size(220, 300);
            panel.Controls.Add(treeView);
            panel.LostFocus += new EventHandler(panel_LostFocus);
            this.Controls.Add(panel);
            panel.Visible = false;
            this.CatalogueTextBox.LostFocus += new EventHandler(CatalogueTextBox_LostFocus);






        }

        /// <summary>
        /// Paints one node. Selected nodes get a vertical gradient, hovered nodes a lighter
        /// gradient plus the hand cursor, and other nodes a solid fill in the tree's back colour
        /// plus the default cursor. Icons depend on child count and expansion. Any exception thrown
        /// while drawing is caught and dropped, so it does not leave the paint event.
        /// </summary>
        void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                //没有子节点时设置层级配图，如果展开设置打开配图，否则设置关闭配图
                Font nodeFont = new System.Drawing.Font("微软雅黑", 9F,
                    System.Drawing.FontStyle.Regular);
                Color foreColor;

                Color backColor;
                bool isNeedExcreteExhale = false;


                System.Drawing.Drawing2D.LinearGradientMode 变化方向 = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                Color 起始背景色 = Color.White;
                Color 结束背景色 = Color.FromArgb(217, 238, 255);
                // Selected is tested before Hot, so a hovered node that is also selected uses the
                // selection colours.
                if ((e.State & TreeNodeStates.Selected) > 0)
                {
                    foreColor = treeView.ForeColor;
                    backColor = Color.FromArgb(214, 237, 255);


                    起始背景色 = Color.FromArgb(224, 240, 253);
                    结束背景色 = Color.FromArgb(195, 227, 253);

                }
                else if ((e.State & TreeNodeStates.Hot) > 0)
                {
                    this.Cursor = Cursors.Hand;
                    foreColor = treeView.ForeColor;
                    backColor = Color.FromArgb(239, 248, 255);

                    起始背景色 = Color.FromArgb(240, 249, 254);
                    结束背景色 = Color.FromArgb(217, 238, 255);

                }
                else
                {
                    this.Cursor = Cursors.Default;
                    foreColor = treeView.ForeColor;
                    backColor = treeView.BackColor;
                    isNeedExcreteExhale = true;
                }

                if (isNeedExcreteExhale)
                {
                    // The fill runs from the node's left edge to the tree's right edge. For
                    // example, a 220-pixel-wide tree with a node at X 20 gets a 200-pixel-wide
                    // fill.
                    e.Graphics.FillRectangle(new SolidBrush(backColor), new System.Drawing.Rectangle(e.Bounds.Location, new Size(treeView.Width - e.Bounds.X, e.Bounds.Height)));
                }
                else
                {


                    System.Drawing.Rectangle rectangle = new Rectangle(e.Bounds.Location, new Size(treeView.Width - e.Bounds.X, e.Bounds.Height));

                    using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                        rectangle,
                        起始背景色,
                        结束背景色,
                        变化方向))
                    {

                        e.Graphics.FillRectangle(brush, rectangle);
                    }

                }

                // Icon positions are relative to the node's text bounds: the folder icon sits 18
                // px left of the text and 2 px below the row top, and the expand arrow 28 px left
                // and 8 px down. Leaves show image 0, expanded parents the down arrow and image 1,
                // and collapsed parents the side arrow and image 0.
                if (e.Node.Nodes.Count == 0)
                    e.Graphics.DrawImage(imageList1.Images[0], e.Node.Bounds.Location.X - 18,
                        e.Bounds.Location.Y + 2);
                else if (e.Node.IsExpanded)
                {
                    e.Graphics.DrawImage(DravoNex.renveTra.Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_7x4, e.Node.Bounds.Location.X - 28,
                     e.Bounds.Location.Y + 8);

                    e.Graphics.DrawImage(imageList1.Images[1], e.Node.Bounds.Location.X - 18,
                        e.Bounds.Location.Y + 2);
                }


                else
                {
                    e.Graphics.DrawImage(DravoNex.renveTra.Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_4x7, e.Node.Bounds.Location.X - 28,
                   e.Bounds.Location.Y + 8);

                    e.Graphics.DrawImage(imageList1.Images[0], e.Node.Bounds.Location.X - 18,
                        e.Bounds.Location.Y + 2);

                }

                // Text is drawn 3 px right of the node bounds and 5 px below the row top, in the
                // tree's fore colour for every state.
                e.Graphics.DrawString(e.Node.Text, nodeFont, new SolidBrush(foreColor),
                    e.Node.Bounds.X + 3, e.Bounds.Y + 5);
            }
            catch
            {
            }
        }

        #region 分类检索
        /// <summary>
        /// Reads defaltResumeSortTree, so it must run after InitSortSearch has created the tree;
        /// otherwise this throws NullReferenceException.
        /// </summary>
        private void InitSortTreeUC()
        {
            scorllSortList = this.defaltResumeSortTree.ResumeSortList;
        }


        /// <summary>
        /// 各种类型的简历通过分类检索得到父子类型的简历
        /// </summary>
        private void InitSortSearch()
        {
            // IsEnterpriseTree is true exactly when SystemInfo.LoginType equals LoginType.个人.
            this.defaltResumeSortTree = new UCTreeView();
            this.defaltResumeSortTree.IsEnterpriseTree = SystemInfo.LoginType == LoginType.个人;
            defaltResumeSortTree.Width = 223;
            defaltResumeSortTree.Height = 450;
            // Anchoring to top, bottom and left lets the tree grow vertically with ResumeSortPanel
            // while keeping its 223 px width.
            defaltResumeSortTree.Anchor = (System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left));
            defaltResumeSortTree.ResumeSortOperated += defaltResumeSortTree_ResumeSortOperated_1;
            defaltResumeSortTree.SearchResumeBySort += defaltResumeSortTree_SearchResumeBySort;
            defaltResumeSortTree.ResumeSortRenamed += defaltResumeSortTree_ResumeSortRenamed;
            defaltResumeSortTree.ResumeSortMoved += defaltResumeSortTree_ResumeSortMoved;

            // The tree's general change notice is passed to this control's subscribers through
            // OnResumeSortChanged.
            defaltResumeSortTree.ResumeSortChanged += new EventHandler(OnResumeSortChanged);
            defaltResumeSortTree.Location = new Point(0, 0);
            this.ResumeSortPanel.Controls.Add(defaltResumeSortTree);


        }

        /// <summary>
        /// Full paths are updated only when both the old and the new lists are present; otherwise
        /// the move is not stored here.
        /// </summary>
        void defaltResumeSortTree_ResumeSortMoved(object sender, MoveHasResumeSortArgs e)
        {
            if (e.OldHasResumeSortList != null && e.NewHasResumeSortList != null)
                resumeSortDataAccess.UpdateResumeSortFullPathWhenMoveSort(e.OldHasResumeSortList, e.NewHasResumeSortList);


        }

        /// <summary>
        /// Updates the combo text only when the renamed category is the one currently selected. It
        /// checks both the trimmed full path and the id, and it also skips the update when either
        /// side is null.
        /// </summary>
        void defaltResumeSortTree_ResumeSortRenamed(object sender, RenameSortArgs e)
        {
            if (e.AfterRenamedResumeSort != null && this.SelectedResumeSort != null &&
                this.SelectedResumeSort.FullPath.Trim() == e.AfterRenamedResumeSort.FullPath &&
                this.SelectedResumeSort.ResumeSortId == e.AfterRenamedResumeSort.ResumeSortId)
            {
                SetComboboxSortText(e.AfterRenamedResumeSort);

            }
        }

        /// <summary>
        /// Copies the operator, the selected category and the category list from the event into
        /// this control's properties.
        /// </summary>
        void defaltResumeSortTree_SearchResumeBySort(object sender, ResumeSearchBySortArgs e)
        {

            this.OperateType = e.Operator;
            this.SelectedResumeSort = e.SelectedResumeSort;
            this.ResumeSortList = e.ResumeSortList;


        }
        #endregion
        #endregion
    }
}
