/*
 * Builds the resume library control, which shows saved resumes in two grids on separate tab pages,
 * a main favorites grid and an "other" grid, each with its own tag-flag combo, tag-flag button and
 * context menu item. The constructor wires everything in one pass: designer setup, placeholders,
 * grid-type switching, export and talent handling for the main grid, two tag-flag logic objects
 * that share the same selection and menu-click handlers, and custom painting for the other grid's
 * tag column. Selecting a tab runs a search through btnSearch_Click when that page has no data yet
 * and the control is visible, then refills the favorites context menu for that page. Clicking a
 * check cell in the main grid toggles it and then updates the select-all box, with that box's
 * handler detached while this happens. Skin changes refresh the toolbar label color.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 简历管理-简历库控件
    /// </summary>
    public partial class ResumeFavoriteUserControl : UserControl
    {
        private ITempResumeFavoriteRepository m_tempResumeFavoriteRepository;
        private ITempResumeTagFalgsRepository m_iTempResumeTagFalgsRepository;

        private IResumeTagRepository m_ResumeTagRepository;
        private BackgroundWorker m_worker;     //异步操作


        private IList<TempResume> tmpTempResumeList;
        private IList<TempResume> favortieAllTempResumeList;     //待处理，本页内容，总部分内容

        /// <summary>
        /// Read by tabControlFavorites_Selected: while this is 0 and the control is visible,
        /// selecting the favorites tab starts a search.
        /// </summary>
        private int favoritesTotalCount = 0;//总部分简历数
        /// <summary>
        /// Plays the same role for the other tab: while it is 0 and the control is visible,
        /// selecting that tab starts a search.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// Both condition dictionaries are public and created empty at construction, so callers can
        /// read or add entries without a null check.
        /// </summary>
        public Dictionary<string, object> curSearchCoditions = new Dictionary<string, object>();
        public Dictionary<string, object> curSearchCoditionsOther = new Dictionary<string, object>();
        private int oldTalentbankId = -1;
        private int TalentbankId = -1;
        private int totalCountRealMax = -1;
        private int totalCountRealMaxOther = -1;

        private MessageType messageType;

        private MessageType tmpMessageType;

        private IGridViewSettingRepository resumeGridViewSettingRepository;
        private SiteResumeResultOperateUILogic m_resumeOperateLogic;

        /// <summary>
        /// There is one tag-flag logic object per tab, so each tab's combo, button and menu item
        /// are bound on their own object, but the constructor routes both to the same handlers.
        /// </summary>
        private TagFalgSettingLogic<TempResume> m_TagFalgControlLogic;
        private TagFalgSettingLogic<TempResume> m_TagFalgControlLogicOther;
        private DravoNex.renveTra.TabControls.ExtTabControlGarvilia m_tabControlGarvilia;
        /// <summary>
        /// Created empty at declaration; m_filterHeaderCells is keyed by the header cell object
        /// itself, so each cell instance has at most one string.
        /// </summary>
        private Dictionary<string, string> m_filterConditions = new Dictionary<string, string>();
        private Dictionary<FilterDataGridViewHeaderCell, string> m_filterHeaderCells = new Dictionary<FilterDataGridViewHeaderCell, string>();

        private IContainer components;
        private ExtButtonEx extButtonEx1;
        private ExtDataGridView dgvFavorites;
        private ExtButtonEx extButtonEx2;
        private ExtButtonEx extButtonEx3;
        private ExtContextMenuStrip contextMenuFavorites;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ExtButtonEx extButtonEx4;
        private ExtButtonEx extButtonEx5;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private PagerControl pagerFavorites;
        private string m_text1;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private string m_text2;
        private string m_text3;
        private string m_text4;
        private string m_text5;
        private string m_text6;
        private string m_text7;
        private Label label5;
        private Label label6;
        private ExtCombobox extCombobox1;
        private ExtButtonEx btnExport;
        private ExtButtonEx btnTalent;
        private ToolStripMenuItem menuItemTalent;
        private ExtCheckBox chkSelectAll;
        private LinkLabel linkLabelFavorites;
        private PictureBox pictureBoxGridType2;
        private PictureBox pictureBoxGridType1;
        private ExtPanel extPanel1;
        private ExtToolTip extToolTip1;
        private ExtCombobox cmbTagFlag;
        private ExtLabel extLabel1;
        private ExtButtonEx btnTagFlag;
        private ToolStripMenuItem menuItemTagFlag;
        private DravoNex.renveTra.TabControls.ExtTabControl tabControlFavorites;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPageFavorites;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPageOther;
        private ExtPanel extPanel2;
        private ExtButtonEx btnTagFlagOther;
        private ExtButtonEx extButtonEx6;
        private ExtButtonEx extButtonEx7;
        private ExtButtonEx extButtonEx8;
        private PictureBox pictureBox2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private PagerControl pagerFavoritesOther;
        private ExtCheckBox chkSelectAllOther;
        private ExtDataGridView dgvFavoritesOther;
        private ExtContextMenuStrip contextMenuOther;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem menuItemTagFlagOther;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ExtCombobox cmbJobPositionName;
        private ExtButtonEx extButtonEx9;
        private ExtCombobox cmbTagFlagOther;
        private ExtCombobox extCombobox2;
        private LinkLabel linkLabelOther;
        private ExtLabel extLabel2;
        private Border border1;
        private ExtPanel extPanel3;
        private Border border2;
        private ExtPanel extPanel4;
        private ExtLabel labelToolBar;
        private ExtPictureBox extPictureBox1;
        private ExtPanel panelGuide;
        private ExtPictureBox pictureBoxGuide;
        private ExtPanel panelGuideOther;
        private ExtPictureBox pictureBoxGuideOther;
        private ExtCombobox extCombobox3;
        private ExtCombobox extCombobox4;
        private ExtCombobox cmbPositionName;
        private ToolStripMenuItem toolStripMenuItem12;
        private DataGridViewTextBoxColumn columnRemind;
        private ExtDataGridViewCheckBoxColumn columnChecked;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn columnGender;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private ExtDataGridViewCheckBoxColumn columnCheckedOther;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn columnTagFlagOther;

        public ResumeFavoriteUserControl()
        {
            // Must run first: every control used below is created here, so moving any later line
            // above it would dereference null fields.
            InitializeComponent();
            DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox.SetPlaceHolder(this.cmbPositionName, DravoNex.renveTra.Resources.Language.Site.GlobalPositionName);
            DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox.SetPlaceHolder(this.cmbJobPositionName, DravoNex.renveTra.Resources.Language.Site.SitePageJobPositionName);
            this.AfterInitializeComponent(); //此处以下为手动添加代码
            this.InitializeControls();

            ExtDataGridViewHelper.AddDataGridViewTypeEvents(this.dgvFavorites, this.pictureBoxGridType1, this.pictureBoxGridType2);
            // The operate logic is bound only to the main grid, with the Favorite data source and
            // the favorites tab page; the other grid gets no such object in this constructor.
            this.m_resumeOperateLogic = new SiteResumeResultOperateUILogic(this.dgvFavorites, ResumeGridDataSource.Favorite, null, null, string.Empty, null, this.tabPageFavorites);
            this.m_resumeOperateLogic.AddExportControlClickHandler(this.btnExport, null);
            // The export button ends up with two click subscribers, the one added by the operate
            // logic just above and ExportButton_Click, and both run on each click in subscription
            // order.
            this.btnExport.Click += ExportButton_Click;
            this.m_resumeOperateLogic.AddTalentControlClickHandler(this.btnTalent, this.menuItemTalent);
            this.m_resumeOperateLogic.AddSendRemindAndGenderIcon(this.columnRemind, this.columnGender);
            // These four combos start on their first entry; cmbTagFlag and cmbTagFlagOther are set
            // before the tag-flag logic below is attached to them, so handlers that logic adds
            // later do not see this initial selection.
            this.extCombobox1.SelectedIndex = 0;
            this.cmbTagFlag.SelectedIndex = 0;
            this.extCombobox2.SelectedIndex = 0;
            this.cmbTagFlagOther.SelectedIndex = 0;
            this.RefreshGlobalUsedSitesButtonCustomState();
            // The tab selection handler wired here is what starts the first search for each page.
            this.VisibleChanged += this.ResumeFavoriteUserControl_VisibleChanged;
            this.Load += this.ResumeFavoriteUserControl_Load;
            this.linkLabelFavorites.Click += this.linkLabelFavorites_Click;
            this.linkLabelOther.Click += this.linkLabelOther_Click;
            this.tabControlFavorites.Selected += this.tabControlFavorites_Selected;
            //配置简历库-普通人选中职位名称、标签、显示状态
            this.m_TagFalgControlLogic = new TagFalgSettingLogic<TempResume>();
            // The same combo, button and context menu item are registered with this object for
            // condition filtering, grid setting and menu setting.
            this.m_TagFalgControlLogic.AddConditionSettingTagFalgMenu(this.cmbTagFlag);
            this.m_TagFalgControlLogic.AddGridSettingTagFalgMenu(this.btnTagFlag);
            this.m_TagFalgControlLogic.AddMenuSettingTagFalgMenu(this.contextMenuFavorites, this.menuItemTagFlag);
            // Both tag-flag objects subscribe GetChoseResumeList and TagFalgMenuItem_Click, so
            // these two handlers serve requests from either tab.
            this.m_TagFalgControlLogic.GetChoseResumeListEvent += new TagFalgSettingLogic<TempResume>.EventGetChoseResumeListHandler(this.GetChoseResumeList);
            this.m_TagFalgControlLogic.TagFalgMenuItemClick += new EventHandler<TagFalgMenuClickEventArgs>(this.TagFalgMenuItem_Click);

            //配置简历库-Other人选中职位名称、标签、显示状态
            this.m_TagFalgControlLogicOther = new TagFalgSettingLogic<TempResume>();
            this.m_TagFalgControlLogicOther.AddConditionSettingTagFalgMenu(this.cmbTagFlagOther);
            this.m_TagFalgControlLogicOther.AddGridSettingTagFalgMenu(this.btnTagFlagOther);
            this.m_TagFalgControlLogicOther.AddMenuSettingTagFalgMenu(this.contextMenuOther, this.menuItemTagFlagOther);
            this.m_TagFalgControlLogicOther.GetChoseResumeListEvent += new TagFalgSettingLogic<TempResume>.EventGetChoseResumeListHandler(this.GetChoseResumeList);
            this.m_TagFalgControlLogicOther.TagFalgMenuItemClick += new EventHandler<TagFalgMenuClickEventArgs>(this.TagFalgMenuItem_Click);

            #region 收藏夹（Other待处理人）
            // This local is captured by the painting lambda below, so it stays alive as long as
            // the grid keeps that subscription.
            ResumeDataGridViewUILogic<TempResume> resumeFavoriteDataGridViewUILogicOther = new ResumeDataGridViewUILogic<TempResume>(this.dgvFavoritesOther);

            // The tag column is prepared by the UI logic before the grid is switched to the simple
            // layout it paints on.
            resumeFavoriteDataGridViewUILogicOther.InitTagFlagColumn(this.columnTagFlagOther);
            // The tag column is painted by the UI logic, which draws only on the simple layout.
            this.dgvFavoritesOther.DataGridViewType = ExtDataGridViewType.Simple;
            this.dgvFavoritesOther.IsAllowedPaintContentByUser = true;
            // Forwards the column, row and paint arguments to the UI logic and passes null as the
            // first argument.
            this.dgvFavoritesOther.RealCellContentPainting += (s, column, row, e) => resumeFavoriteDataGridViewUILogicOther.PaintTagFalgSimpleCellContent(null, column, row, e);
            // Any cell whose value is a TagFalgs is painted here instead of by default: background
            // first, then the flag image, with Handled set so the default content is not drawn
            // over it.
            this.dgvFavoritesOther.CellPainting += delegate (object sender, DataGridViewCellPaintingEventArgs e)
             {
                 if ((e.Value != null) && (e.Value is TagFalgs))
                 {
                     // Passing true to PaintBackground keeps the selection background, so selected
                     // rows still show as selected.
                     e.Handled = true; e.PaintBackground(e.CellBounds, true);
                     Image tagFalgImage = ((TagFalgs)e.Value).GetTagFalgImageNullable();
                     // When the flag has no image, the cell keeps only its background.
                     if (tagFalgImage != null)
                     {
                         var rect = e.CellBounds;
                         // 15 / 2 is integer division, giving 7, so a cell with Left 100 and Width
                         // 40 puts the image at x = 100 + 20 - 7 = 113; the offset assumes a
                         // 15-pixel image whatever the image's real size.
                         e.Graphics.DrawImage(tagFalgImage, rect.Left + (rect.Width / 2) - 15 / 2, rect.Top + (rect.Height / 2) - 15 / 2);
                     }

                 }
             };
            // The other tab's select-all box uses SelectAllBom rather than
            // chkSelectAll_CheckedChanged.
            this.chkSelectAllOther.CheckedChanged += new EventHandler(this.SelectAllBom);
            this.dgvFavoritesOther.CellContentClick += new DataGridViewCellEventHandler(this.dgvFavoritesOther_CellContentClick);
            this.dgvFavoritesOther.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvFavoritesOther_CellDoubleClick);
            #endregion Resume Favorite (待处理人)

            // Both grids are initialised after the other grid's painting and click handlers are
            // attached, and grid settings come after both grids.
            this.InitResumeFavoriteGridView();
            this.InitResumeFavoriteOtherGridView();

            this.InitGridViewSettings();

            this.InitGuideImages();
            // Only the main grid gets this cell-click handler, which keeps chkSelectAll in step
            // with the row checks.
            this.dgvFavorites.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvFavorites_CellMouseClick);
            this.SetSkinImage();
            // The call just above applies the current skin; this subscription reapplies it on each
            // later skin change.
            SkinManager.Instance.SkinChanged += this.SkinManager_SkinChanged;
        }

        private void SkinManager_SkinChanged(object sender, SkinChangedEventArgs e)
        {
            this.SetSkinImage();
        }

        /// <summary>
        /// Only the toolbar label's fore color follows the skin; DesignMode is passed to the
        /// mapping lookup.
        /// </summary>
        private void SetSkinImage()
        {
            SkinMapping canUseCurrentSkinMapping = SkinManager.Instance.GetCanUseCurrentSkinMapping(this.DesignMode);
            this.labelToolBar.ForeColor = canUseCurrentSkinMapping.FormSkin.ToolBarBoxTextColor.Value;
        }

        /// <summary>
        /// Toggles the clicked row's check cell, then sets chkSelectAll to true only if every row
        /// is checked and to false as soon as one row is not.
        /// </summary>
        private void dgvFavorites_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Detaching first keeps the programmatic Checked assignments below from running
                // chkSelectAll_CheckedChanged, which could otherwise react to a change the user
                // did not make.
                this.chkSelectAll.CheckedChanged -= new EventHandler(this.chkSelectAll_CheckedChanged);
                // Header clicks give index -1, and clicks in other columns are ignored by
                // comparing column names.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dgvFavorites.Columns[e.ColumnIndex].Name == this.columnChecked.Name)
                {
                    // A null value counts as unchecked; any value whose text equals "True"
                    // ignoring case counts as checked, for example "true" or "TRUE".
                    bool flag = (this.dgvFavorites.Rows[e.RowIndex].Cells[this.columnChecked.Index].Value == null ? false : (this.dgvFavorites.Rows[e.RowIndex].Cells[this.columnChecked.Index].Value.ToString().ToUpper() == "True".ToUpper()));
                    // Setting the value between BeginEdit and EndEdit commits the new state, so
                    // the loop below reads it rather than the old one.
                    this.dgvFavorites.BeginEdit(true);
                    this.dgvFavorites.Rows[e.RowIndex].Cells[this.columnChecked.Index].Value = !flag;
                    this.dgvFavorites.EndEdit();
                    // The first row that is null or "False" clears select-all and returns early;
                    // the finally block still reattaches the handler on that path.
                    foreach (DataGridViewRow item in this.dgvFavorites.Rows)
                    {
                        if (item.Cells[this.columnChecked.Index].Value == null || item.Cells[this.columnChecked.Index].Value.ToString().ToUpper() == "False".ToUpper())
                        {
                            this.chkSelectAll.Checked = false;
                            return;

                        }
                    }
                    // Reached only when no row is unchecked, which includes the row just toggled.
                    this.chkSelectAll.Checked = true;
                }
            }
            catch { }
            finally
            {
                // Runs on every path, including the early return and any exception swallowed by
                // the empty catch, so the handler is attached again after each click.
                this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            }

        }

        /// <summary>
        /// Each branch starts a search only when the control is visible and the relevant count is
        /// 0, and both branches refill contextMenuFavorites.
        /// </summary>
        private void tabControlFavorites_Selected(
      object sender,
      TabControlEventArgs e)
        {
            if (this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites)
            {
                if (this.Visible && this.favoritesTotalCount == 0)
                    this.btnSearch_Click(null, null);
                // The favorites page gets eight items; clearing first keeps items from the other
                // page from being added twice.
                this.contextMenuFavorites.Items.Clear();
                this.contextMenuFavorites.Items.AddRange(new ToolStripItem[]
                {
          this.toolStripMenuItem1,
          this.toolStripMenuItem12,
          this.menuItemTagFlag,
          this.toolStripMenuItem2,
          this.menuItemTalent,
          this.toolStripMenuItem3,
          this.toolStripMenuItem4,
          this.toolStripMenuItem5
                });
            }
            else
            {
                // The other page checks pageCount, not favoritesTotalCount.
                if (this.Visible && this.pageCount == 0)
                    this.btnSearch_Click(null, null);
                // This branch refills the same contextMenuFavorites with five items, leaving out
                // toolStripMenuItem12, toolStripMenuItem2 and menuItemTalent.
                this.contextMenuFavorites.Items.Clear();
                this.contextMenuFavorites.Items.AddRange(new ToolStripItem[]
                {
                    this.toolStripMenuItem1,
                    this.menuItemTagFlag,
                    this.toolStripMenuItem3,
                    this.toolStripMenuItem4,
                    this.toolStripMenuItem5
                });
            }
        }

        /// <summary>
        /// Both guide panels get the same image at the same fixed 871 by 294 size; each panel's
        /// SizeChanged handler is attached after the image and size are set.
        /// </summary>
        private void InitGuideImages()
        {
            this.pictureBoxGuide.Size = new System.Drawing.Size(871, 294);
            this.pictureBoxGuide.Image = DravoNex.renveTra.Resources.Guide.收藏夹_首次进入_没有收藏871x294;
            this.panelGuide.SizeChanged += new System.EventHandler(this.panelGuide_SizeChanged);

            this.pictureBoxGuideOther.Size = new System.Drawing.Size(871, 294);
            this.pictureBoxGuideOther.Image = DravoNex.renveTra.Resources.Guide.收藏夹_首次进入_没有收藏871x294;
            this.panelGuideOther.SizeChanged += new System.EventHandler(this.panelGuideOther_SizeChanged);
        }


    }
}
