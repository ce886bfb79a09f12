/*
 * Provides a WinForms user control that lists Resume rows in a grid with tag-flag cells, a pager,
 * a sort combobox and a keyword box. The constructor builds the designer controls and resolves
 * repositories from the container. It then sets up the grid columns and skin colors, and wires
 * TagFalgSettingLogic so its menus fetch resumes from this control and route clicks back to
 * SaveGridResumeTag. Tag changes are written through the resume tag-flag repository and followed
 * by a fresh search. Sort-keyword changes are stored in keyNumDic and start a count reload on
 * backgroundWorker2 while a splash form is shown modally. GetListSortObject reads the sort
 * combobox through Invoke, so it can be called from a non-UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities.Helper;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.Extension;
using System.Threading;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl : UserControl
    {
        private const string pathSeparator = "\\";

        private IGridViewSettingRepository gridViewSettingOperate = null;
        private INotificationRepository notificationOperate = null;
        private IUserSortRepository userSortOperate = null;

        /// <summary>
        /// Supplies the tag-flag menus for the condition combobox, the grid tool button and the
        /// context menu. It also raises the events the constructor subscribes to.
        /// </summary>
        private TagFalgSettingLogic<Resume> tagFalgSettingLogic = new TagFalgSettingLogic<Resume>();

        public ExtTabControlGarvilia talent_TabControlEx = null;

        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
        private TreeView sortTreeView;
        private UCTreeView ucSortTreeView;
        private BackgroundWorker backgroundWorker2;
        /// <summary>
        /// Maps a sort label, with selectPostfixHelp removed, to its value text. Each label holds
        /// one entry, so a later change for the same label overwrites the earlier value.
        /// </summary>
        private Dictionary<string, string> keyNumDic = new Dictionary<string, string>();
        private ExtDataGridViewType gridViewType = ExtDataGridViewType.Talent;
        private List<RecruitStatus> recruitStatusList = new List<RecruitStatus>();
        /// <summary>
        /// Field initializers like this one run before the constructor body, so these repositories
        /// are resolved before InitializeComponent is called.
        /// </summary>
        private IRecruitStatusRepository recruitStatusOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
        private ImageList imageList = new ImageList();
        private EventHandler searchCompletedHandler;
        private Thread loadThread;
        private IList<Resume> gridResumeList;
        private Dictionary<string, object> searchCondition;
        private int recordCount;
        private Dictionary<FilterDataGridViewHeaderCell, string> headerFilterDic;
        private bool isSearching;
        private IResumeTagRepository resumeTagOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagRepository>();
        private IResumeTagFalgsRepository resumeTagFalgsOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagFalgsRepository>();
        private bool isFirstLoad;
        private IList<Resume> allResumeList;

        private IContainer components;
        private DataGridViewImageColumn dgvimgColumn1;
        private DataGridViewImageColumn dgvimgColumn2;
        private DravoNex.renveTra.Controls.ExtPanel extPanel2;
        private DravoNex.renveTra.Controls.ExtPanel extPanel3;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx1;
        private DravoNex.renveTra.Controls.ExtButtonEx AddToTagTool;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx3;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx4;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx5;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx6;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx7;
        private DravoNex.renveTra.Controls.ExtDataGridView dataGridViewType1;
        private DravoNex.renveTra.Controls.ExtListBox extListBox1;
        private DravoNex.renveTra.Controls.ExtListBox extListBox2;
        private DravoNex.renveTra.Controls.ExtLabel extLabel1;
        private DravoNex.renveTra.Controls.ExtLabel extLabel2;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox extCheckBox1;
        private DravoNex.renveTra.Controls.PagerControl pager1;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx8;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip ckmTagEditing;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel1;
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel2;
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel3;
        private DravoNex.renveTra.Controls.ExtLabel extLabel3;
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel4;
        private DravoNex.renveTra.Controls.ExtLabel extLabel4;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx9;
        private ToolStripMenuItem toolStripMenuItem7;
        private DravoNex.renveTra.Controls.ExtButtonEx extButtonEx10;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cbListSort;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox tbxKeyword;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox extTextBox1;
        private DravoNex.renveTra.Controls.ExtListBox extListBox3;
        private DravoNex.renveTra.Controls.ExtPictureBox extPictureBox1;
        private DravoNex.renveTra.Controls.ExtPictureBox extPictureBox2;
        private DravoNex.renveTra.Controls.Border border1;
        private DravoNex.renveTra.Controls.Border border2;
        private DravoNex.renveTra.Controls.Border border3;
        private DravoNex.renveTra.HR.Controls.RefreshControl refreshControl1;
        private ToolStripMenuItem popTagFalgMenu;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox ConditionTagMenu;
        private DravoNex.renveTra.Controls.ExtLabel extLabel5;
        private DravoNex.renveTra.TabControls.ExtTabControl lqhTabControlEx;
        private TabPage tabPage1;
        private DravoNex.renveTra.Controls.ExtPictureBox fKPictureBoxEx1;
        private DravoNex.renveTra.Controls.ExtLabel vfLbLabel8;
        private DravoNex.renveTra.Controls.ExtPanel NUpanelColor2;
        private DravoNex.renveTra.Controls.ExtPictureBox pXPictureBoxEx5;
        private DravoNex.renveTra.Controls.ExtPanel extPanel4;
        private ToolStripMenuItem toolStripMenuItem8;
        private DataGridViewTextBoxColumn dgvtxtColumn1;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn dgvchkColumn1;
        private DataGridViewImageColumn dgvimgColumn3;
        private DataGridViewTextBoxColumn dgvtxtReal;
        private DataGridViewTextBoxColumn dgvtxtColumn2;
        private DataGridViewTextBoxColumn dgvtxtColumn3;
        private DataGridViewTextBoxColumn dgvtxtColumn4;
        private DataGridViewTextBoxColumn dgvtxtColumn5;
        private DataGridViewTextBoxColumn dgvtxtColumn6;
        private DataGridViewTextBoxColumn dgvtxtColumn7;
        private DataGridViewTextBoxColumn dgvimgCol_TagFlag;
        private DataGridViewTextBoxColumn dgvtxtColumn8;
        private DataGridViewTextBoxColumn dgvtxtColumn9;
        private DataGridViewTextBoxColumn dgvtxtColumn10;
        private DataGridViewTextBoxColumn dgvtxtColumn11;
        private DataGridViewTextBoxColumn dgvtxtColumn12;
        private DataGridViewTextBoxColumn dgvtxtColumn13;
        private DataGridViewTextBoxColumn dgvtxtColumn14;
        private DataGridViewTextBoxColumn dgvtxtColumn15;
        private DataGridViewTextBoxColumn dgvtxtColumn16;
        private DataGridViewImageColumn dgvimgColumn4;
        private DataGridViewImageColumn dgvimgColumn5;

        #region 构造
        /// <summary>
        /// A single splash form instance is reused for every background count reload started from
        /// cbkeySort_ValueChanged.
        /// </summary>
        private SplashFrm frmWaiting = new SplashFrm("正在查询案例简历...");
        private IResumeRepository resumeOperate = null;
        private ICandidateRepository candidateOperate = null;
        private ResumeSortHelper sortHelper = new ResumeSortHelper();
        private IList<ResumeSort> resumeSortList;

        /// <summary>
        /// The order of steps matters here. InitializeComponent must run first, because
        /// InitColumnsNew, ApplySkinColor and the tag-flag wiring all use the controls it creates.
        /// </summary>
        public TalentControl()
        {
            InitializeComponent();
            InitializeListComponent();

            gridViewSettingOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IGridViewSettingRepository>();
            notificationOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            userSortOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IUserSortRepository>();
            InitColumnsNew();
            ApplySkinColor();
            // The lambda reapplies the label color whenever the global skin changes, so the
            // control follows skin switches after it is built.
            SkinManager.Instance.SkinChanged += (s, e) => { ApplySkinColor(); };
            InitPanelBackground();
            SkinManager.SetBackColor(extPanel2, this.DesignMode, false);

            tagFalgSettingLogic.AddConditionSettingTagFalgMenu(ConditionTagMenu);
            tagFalgSettingLogic.AddGridSettingTagFalgMenu(AddToTagTool);
            tagFalgSettingLogic.AddMenuSettingTagFalgMenu(ckmTagEditing, popTagFalgMenu);
            // The tag logic asks this control for the resumes to act on. Grid-selected menus get
            // only the selected rows and grid-all menus get every row. Both pass empty message and
            // caption text and false as the last argument, unlike SaveGridResumeTag. Any other
            // menu type receives null.
            tagFalgSettingLogic.GetChoseResumeListEvent += (e) =>
            {
                switch (e)
                {
                    case TagFalgMenuType.GridResumeSelectedTagFalg:
                        return GetResumeList("", "", true, false);
                    case TagFalgMenuType.GridAllTagFalg:
                        return GetResumeList("", "", false, false);
                    default:
                        return null;
                }

            };

            // Condition-menu clicks only store the chosen tags on ConditionTagMenu.Tag for later
            // use. Grid menu clicks cast the sender to TagToolStripMenuItem, so a sender of any
            // other type throws InvalidCastException.
            tagFalgSettingLogic.TagFalgMenuItemClick += (s, e) =>
                {
                    switch (e.MenuType)
                    {
                        case TagFalgMenuType.SelectedTagFalg:
                            ConditionTagMenu.Tag = e.TagFalgs;
                            break;
                        case TagFalgMenuType.GridResumeSelectedTagFalg:
                            {
                                TagToolStripMenuItem tagToolStripMenu = (TagToolStripMenuItem)s;
                                SaveGridResumeTag(tagToolStripMenu, e.TagFalgs, true);
                                break;
                            }
                        case TagFalgMenuType.GridAllTagFalg:
                            {
                                TagToolStripMenuItem tagToolStripMenu = (TagToolStripMenuItem)s;
                                SaveGridResumeTag(tagToolStripMenu, e.TagFalgs, false);
                                break;
                            }
                    }
                };

            // The numbers 140 and 80 are passed to ExtTabControlGarvilia as they are.
            talent_TabControlEx = new ExtTabControlGarvilia(lqhTabControlEx, 140, 80);
            // Add is called right after construction, with lqhTabControlEx, 140 and 80 as given.
            talent_TabControlEx.Add();
            fKPictureBoxEx1.Image = ResV3.管理招聘分类图标16x16;//Talent
            vfLbLabel8.Click += (s, e) =>
                {
                };

            pXPictureBoxEx5.Image = Guide.人才库_首次进入_没有人才719x301;
            // Setting Height inside SizeChanged raises SizeChanged again only if the height
            // actually changes. The second pass then finds the same value and stops. For example,
            // a 301-pixel-tall picture box gives the panel a height of 351.
            NUpanelColor2.SizeChanged += (s, e) =>
            {
                NUpanelColor2.Height = pXPictureBoxEx5.Height + 50;
                NUpanelColor2.Invalidate();
                NUpanelColor2.Update();
            };
            SetComboboxSortStyle();
        }

        /// <summary>
        /// The current skin mapping is resolved with DesignMode, and only vfLbLabel8's text color
        /// is taken from its toolbar text color.
        /// </summary>
        private void ApplySkinColor()
        {
            SkinMapping skinMapping = SkinManager.Instance.GetCanUseCurrentSkinMapping(this.DesignMode);
            vfLbLabel8.ForeColor = skinMapping.FormSkin.ToolBarBoxTextColor.Value;
        }

        /// <summary>
        /// 为选中或全部简历设置标签
        /// </summary>
        private void SaveGridResumeTag(TagToolStripMenuItem tagToolStripMenu, TagFalgs tagFalgs, bool isSelected)
        {
            // A null tag means a fixed command item rather than a tag. It is picked by the item's
            // display text, the text TagFalgSettingLogic gives the item.
            if (tagFalgs == null)
            {
                // Only the clear, add and manage texts are handled. An unrecognized text falls
                // through and the method returns without doing anything.
                switch (tagToolStripMenu.Text)
                {
                    case TagFalgSettingLogic<Resume>.ClearTagText:
                        ClearGridResumeTag(isSelected);
                        break;
                    case TagFalgSettingLogic<Resume>.AddTagText:
                        CancelGridResumeTag(isSelected);
                        break;
                    case TagFalgSettingLogic<Resume>.ManagerTagText:
                        ManageTagFalg_Click(tagToolStripMenu, null);
                        break;
                }
                return;
            }

            // Unlike the GetChoseResumeListEvent handler, this call passes message and caption
            // text and true as its last argument.
            List<Resume> resumes = GetResumeList("Resume selection message", "Resume selection caption", isSelected, true);
            // A null or empty list ends the method here, and no search is rerun.
            if (resumes != null && resumes.Count > 0)
            {
                int tagFalgId = tagFalgs.TagFalgId;
                // The tag acts as a toggle over the chosen resumes. If any of them lacks it, the
                // tag is added only to those that lack it. If every resume already has it, the tag
                // is removed from all of them. For example, with three resumes of which one is
                // tagged, the first click tags the other two and the next click untags all three.
                List<Resume> untaggedResumes = resumes.FindAll(r => IsTagFalgMissing(r, tagFalgId));
                if (untaggedResumes.Count > 0)
                {
                    foreach (Resume resume in untaggedResumes)
                    {
                        resumeTagFalgsOperate.Add(resume.ResumeId, tagFalgId);
                    }
                }
                else
                {
                    foreach (Resume resume in resumes)
                    {
                        resumeTagFalgsOperate.DeleteResumeFlage(tagFalgId, resume.ResumeId);
                    }
                }
                // Rerunning the search reloads the grid, so the tag-flag cells show the stored
                // changes.
                btnSearch_Click(null, null);
            }
        }

        private void InitPanelBackground()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer make the control paint in
            // one buffered pass, and ResizeRedraw repaints it on every resize. UpdateStyles
            // applies these flags at once.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 为DataGardView 列设置横向排序
        /// </summary>
        private void InitColumnsNew()
        {
            // Only the dgvtxtReal column is registered for double sorting. The header image drawn
            // in the CellPainting handler below is tied to that same column.
            DataGridViewSortHelper.AddToDoubleSort(this.dataGridViewType1.Columns[this.dgvtxtReal.Name]);

            this.dataGridViewType1.IsRowIndexVisible = true;
            // The logic object is captured by the painting lambdas below, so it lives as long as
            // the grid keeps those handlers.
            ResumeDataGridViewUILogic<Resume> dataGridViewLogic = new ResumeDataGridViewUILogic<Resume>(this.dataGridViewType1);
            dataGridViewLogic.InitTagFlagColumn(this.dgvimgCol_TagFlag);
            // This flag has to be set for the grid to raise RealCellContentPainting, whose cell
            // content the tag logic then draws.
            this.dataGridViewType1.IsAllowedPaintContentByUser = true;
            this.dataGridViewType1.RealCellContentPainting += (s, column, row, e) => dataGridViewLogic.PaintTagFalgSimpleCellContent(null, column, row, e);

            this.dataGridViewType1.CellPainting += (s, e) =>
            {
                // The sort image is drawn only while the grid is sorted by dgvtxtReal. Cells of
                // other sorted columns are painted without it.
                if (dataGridViewType1.SortedColumn != null)
                {
                    if (dataGridViewType1.SortedColumn == dataGridViewType1.Columns[dgvtxtReal.Name])
                    {
                        DravoNex.renveTra.HR.API.DataGridViewSortHelper.ColumnHeaderPaintSortImage(s, e, new int[] { 17 * 2 }, new bool[] { true, false }, true, false);
                    }
                }
            };
        }

        #endregion

        #region 排序处理

        /// <summary>
        /// The value must be set before ResumeSortList is assigned, because that setter chooses its
        /// reaction from it.
        /// </summary>
        public ResumeSortOperate OperateType { get; set; }

        ResumeSort operateSort = null;
        /// <summary>
        /// Holds the sort that the Delete reaction of ResumeSortList passes to
        /// ResetComboboxSortButton.
        /// </summary>
        public ResumeSort OperateSort { get { return operateSort; } set { operateSort = value; } }

        public IList<ResumeSort> ResumeSortList
        {
            get
            {
                return resumeSortList;
            }
            // The new list is stored first, so the reactions below already see it. Update only
            // repaints the grid. Delete resets the combobox button for OperateSort and then
            // rebuilds the list sort. Every other operation type only stores the list.
            set
            {
                resumeSortList = value;
                switch (OperateType)
                {
                    case ResumeSortOperate.Update:
                        this.dataGridViewType1.Refresh();
                        break;
                    case ResumeSortOperate.Delete:
                        {
                            ResetComboboxSortButton(OperateSort);
                            InitListSort();
                        }
                        break;
                    case ResumeSortOperate.Nothing:
                    case ResumeSortOperate.Create:
                    case ResumeSortOperate.MoveUp:
                    case ResumeSortOperate.MoveDown:
                    default:
                        break;
                }
            }
        }

        ResumeSort selectedResumeSort;
        /// <summary>
        /// 案例简历分类
        /// </summary>
        public ResumeSort SelectedResumeSort
        {
            get
            {
                return selectedResumeSort;

            }
            // The pager index is set to -1 before the combobox text is updated, matching what
            // cbkeySort_ValueChanged does before a reload.
            set
            {
                selectedResumeSort = value;
                pager1.PageIndex = -1;

                SetComboboxSortText(value);
            }
        }
        #endregion

        #region 筛选方法
        /// <summary>
        /// 列表关键字排序
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> GetListSortObject()
        {
            Dictionary<string, object> dicCoditon = new Dictionary<string, object>();
            // Control.Invoke runs the delegate synchronously on the UI thread, so a background
            // caller gets the combobox's current dictionary. The dictionary created above is
            // replaced by it.
            this.Invoke(new Action(() =>
            {
                dicCoditon = cbListSort.CurrentSelectTextValue;
            }));
            return dicCoditon;
        }
        #endregion

        #region 列表排序关键字
        /// <summary>
        /// 排序改变
        /// 获取某个关键字人才数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbkeySort_ValueChanged(object sender, EventArgs e)
        {
            // The sender text is expected to contain selectPrefixHelp. The part before it is the
            // label compared below, and the part after it is the value text.
            string[] sortString = sender.ToString().Split(new string[] { selectPrefixHelp }, StringSplitOptions.None);
            if (sortString[0] == "关键字")
            {
                // For keyword labels, each bracketed run of digits that DateTime.TryParse accepts
                // under the current culture is replaced by its two-digit month followed by 月. Runs
                // it rejects are left as they are.
                Regex r = new Regex(@"\[\d{1,}\]");
                MatchCollection sortMatchCollection = r.Matches(sortString[1]);
                foreach (var item in sortMatchCollection)
                {
                    DateTime temp;
                    if (!DateTime.TryParse(item.ToString().Replace("[", "").Replace("]", ""), out temp))
                    {
                        continue;
                    }
                    sortString[1] = sortString[1].ReplaceEx(item.ToString(), "[" + temp.ToString("MM") + "月" + "]");
                }
            }
            if (sortString[0] == "站点")
            {
                // The search separator tags from KeywordSearchLogic are turned into readable
                // connector words for display. Group labels use only the exclusion word.
                sortString[1] = sortString[1].Replace(API.KeywordSearchLogic.SEARCH_PARAM_SPLIT_TAG, "不包含").Replace(API.KeywordSearchLogic.SEARCH_PARAM_MULT_TAG, "或者").Replace(API.KeywordSearchLogic.SEARCH_PARAM_AND_TAG, "并且");
            }
            if (sortString[0] == "人才分组")
            {
                sortString[1] = sortString[1].Replace(API.KeywordSearchLogic.SEARCH_PARAM_SPLIT_TAG, "不包含");
            }
            keyNumDic[sortString[0].Replace(selectPostfixHelp, "")] = sortString[1].Replace(selectPostfixTotalKeyNum, "");
            pager1.PageIndex = -1;
            TalentSearchInfo searchInfo = new TalentSearchInfo { mes = MessageType.LOADCOUNT };
            // If the worker is already busy, the new value is still kept in keyNumDic but no
            // reload starts. ShowDialog blocks this handler until the splash form is closed.
            if (!backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync(searchInfo);
                frmWaiting.ShowDialog();
            }
        }
        #endregion

        #region 查询条件
        private string Keyword
        {
            // The full-width comma is converted to an ASCII comma, so keywords typed with either
            // comma reach the search with the same separator.
            get { return this.tbxKeyword.Text.Trim().Replace('，', ','); }
            set
            {
                // Null or whitespace-only input is stored as an empty string, so the text box
                // never holds only spaces.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.tbxKeyword.Text = "";
                }
                else
                {
                    this.tbxKeyword.Text = value;
                }
            }
        }
        #endregion
    }
}
