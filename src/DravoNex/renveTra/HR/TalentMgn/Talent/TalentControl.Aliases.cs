// The parts of TalentControl come from different decompiles and name the same members differently.
// This part joins those names to the members TalentControl.cs declares, and declares the members the other
// parts create themselves (the popup sort tree of TalentControl.Init, the query state of TalentControl.Query).
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl
    {
        #region names of the repositories
        private IResumeRepository _resumeRepository
        {
            get { return resumeOperate ?? (resumeOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>()); }
            set { resumeOperate = value; }
        }

        private ICandidateRepository candidateRepo
        {
            get { return candidateOperate; }
            set { candidateOperate = value; }
        }

        private ICandidateRepository _candidateRepository
        {
            get { return candidateOperate ?? (candidateOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>()); }
        }

        private IResumeSortRepository _resumeSortRepository
        {
            get { return DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeSortRepository>(); }
        }

        private IResumeSortRepository resumeSortDataAccess
        {
            get { return _resumeSortRepository; }
        }
        #endregion

        #region names of the query state
        /// <summary>当前的查询条件</summary>
        private Dictionary<string, object> queryCondition
        {
            get { return searchCondition; }
            set { searchCondition = value; }
        }

        /// <summary>当前页的简历</summary>
        private IList<Resume> m_Resumes
        {
            get { return gridResumeList; }
            set { gridResumeList = value; }
        }

        /// <summary>符合条件的简历总数（作为 out 参数传给仓储）</summary>
        private int resumeTotal;

        /// <summary>招聘状态（表头筛选用）</summary>
        private List<RecruitStatus> statusInfo
        {
            get { return recruitStatusList; }
            set { recruitStatusList = value; }
        }

        /// <summary>表格当前的显示方式</summary>
        private ExtDataGridViewType currentExtDataGridViewType
        {
            get { return gridViewType; }
            set { gridViewType = value; }
        }

        /// <summary>当前选中的分类</summary>
        private ResumeSort _resumeSort;
        #endregion

        #region names of the sort tree
        private UCTreeView defaltResumeSortTree
        {
            get { return ucSortTreeView; }
            set { ucSortTreeView = value; }
        }

        private TreeView tv_Sort
        {
            get { return sortTreeView; }
        }

        private ImageList imageList1
        {
            get { return imageList; }
        }

        /// <summary>分类下拉中的树（TalentControl.Init 在代码里创建）</summary>
        private TreeView treeView;

        /// <summary>装分类下拉树的面板（TalentControl.Init 在代码里创建）</summary>
        private ExtPanel panel;

        /// <summary>分类树上当前的分类列表</summary>
        private IList<ResumeSort> scorllSortList
        {
            get { return resumeSortList; }
            set { resumeSortList = value; }
        }
        #endregion

        #region controls the Init, Query, InviteInterview and GridEvents parts use and no designer creates
        // They are created here so those parts find them; they are not placed on the screen that
        // TalentControl.Designer.cs builds.
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox comboBoxTime = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cmbSimpleFilter = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cbxOrder = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
        private ExtButtonEx lbxSort = new ExtButtonEx();
        private ExtButtonEx lbxSortOperate = new ExtButtonEx();
        private ListBox cmbSort = new ListBox();
        private ListBox cmbSortOperate = new ListBox();
        private ExtProgressBar pbrTalent = new ExtProgressBar();
        private ExtLabel gpBoxTitle = new ExtLabel();
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox transSource = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox CatalogueTextBox = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtName = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel_ResumeCompare = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
        private DravoNex.renveTra.Controls.ExtNavbar.BorderPanel borderPanel_ResumeCompareList = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
        private ExtPictureBox pbxSimpleView = new ExtPictureBox();
        private ExtPictureBox pbxDetailView = new ExtPictureBox();
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip cmsCommandOperate = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();
        private ExtPanel ResumeSortPanel = new ExtPanel();
        private ExtPanel QueryPanel = new ExtPanel();
        /// <summary>载入中的图片和它所在的面板（TalentControl.GridEvents）</summary>
        private ExtPanel loadingPanel = new ExtPanel();
        private ExtPictureBox loadingPictureBox = new ExtPictureBox();
        /// <summary>分类树节点的缓存（TalentControl.Query 由它重建 tv_Sort）</summary>
        private UCTreeView nodeCache = new UCTreeView();
        #endregion

        #region filter columns of the Init part
        private DataGridViewTextBoxColumn dataGridViewName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewAge = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewEducation = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewYrsofExperience = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewEditDate = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewResumeState = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn JobLevelName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn IndustryName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn HeadName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn FunctionName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn Company = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn LastWorkTitle = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn YrsofExperience = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn Age = new DataGridViewTextBoxColumn();
        #endregion

        #region names of the GridEvents and NestedTypes parts
        /// <summary>来源、提醒、备注列：TalentControl.GridEvents 按列格式化；不在表格中时不匹配任何列</summary>
        private DataGridViewColumn sourceColumn;
        private DataGridViewColumn reminderColumn;
        private DataGridViewColumn remarkColumn;

        /// <summary>表格的显示逻辑</summary>
        private ResumeDataGridViewUILogic<Resume> adapter;

        /// <summary>TalentControl.NestedTypes 的闭包类：捕获 TalentControl.cs 中的 dataGridViewLogic 局部变量</summary>
        private sealed partial class GridLogicClosure
        {
            public ResumeDataGridViewUILogic<Resume> dataGridViewLogic;
        }

        private IList<Resume> _resumes;
        #endregion
    }
}
