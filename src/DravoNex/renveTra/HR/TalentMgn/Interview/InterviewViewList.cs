/*
 * Shows a list of candidates in a one-column grid on the left and the full details of one
 * candidate in an InterviewView on the right. The constructor stores the caller's list and a
 * CandidateOperation. Load then fills an ID-to-name lookup, shows the candidate at selectedIndex,
 * and binds the grid. Grid clicks and the Up, Down and Tab keys move selectedIndex and call
 * BindInterviewData. That method reloads the details and replays the stored operation. Outside
 * code can jump to a given candidate through OutterBindInterview. The grid column holds each
 * CandidateID, and cell formatting turns it into a name through the lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Controls;

using System.Linq;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// The layout uses fixed sizes: a 190-pixel list column beside a 751-pixel detail panel, inside
    /// a 941 by 612 client area.
    /// </summary>
    public class InterviewViewList : UserControl
    {
        /// <summary>
        /// Chooses what the detail view does after a candidate is shown. View adds nothing. Comment
        /// calls AddOrUpdateInterviewOverall. Reminder and Remark call the reminder and memo link
        /// handlers with a null sender and null arguments.
        /// </summary>
        public enum CandidateOperation
        {
            View,
            Comment,
            Reminder,
            Remark
        }

        /// <summary>
        /// This is the caller's list itself. All index-based navigation assumes its order matches
        /// the order of the grid rows.
        /// </summary>
        public List<Candidate> currentCandidateList = new List<Candidate>();
        /// <summary>
        /// The candidate whose details iView currently holds. OutterBindInterview and
        /// GetCandidateInfo compare its CandidateID against the requested one and skip the reload
        /// when they match.
        /// </summary>
        Candidate currentCandidate;

        /// <summary>
        /// Created once in the constructor and docked to fill pnlInterview. Every candidate shown
        /// by this control goes through its LoadInterviewInfo.
        /// </summary>
        InterviewView iView;
        /// <summary>
        /// Used as an ID-to-name lookup for the grid. It is filled once at Load and searched
        /// linearly by GetCandidateInfoById.
        /// </summary>
        List<CandidateInfo> candidatesDic = new List<CandidateInfo>();
        /// <summary>
        /// Set only in the constructor. OutterBindInterview takes its own operation argument and
        /// leaves this field unchanged.
        /// </summary>
        CandidateOperation operation;
        /// <summary>
        /// Index into currentCandidateList of the candidate being shown. It is kept in range by
        /// BindInterviewData.
        /// </summary>
        int selectedIndex = 0;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 候选人列表浏览构造函数
        /// </summary>
        /// <param name="candidateList"></param>
        /// <param name="extTabControl"></param>
        /// <param name="operation"></param>
        public InterviewViewList(List<Candidate> candidateList, ExtTabControlGarvilia extTabControl = null, CandidateOperation operation = CandidateOperation.View)
        {
            // Must run first, because the lines below use dgvInterview, pnlInterview and
            // pnlSearch, which it creates.
            InitializeComponent(); 
            // With automatic columns off, binding adds no column per public property of Candidate,
            // so only clCandidateName appears.
            dgvInterview.AutoGenerateColumns = false;
            // candidateList must not be null, since its Count is read a few lines below.
            currentCandidateList = candidateList;
            // extTabControl defaults to null and is passed to the detail view as given.
            iView = new InterviewView(extTabControl);
            iView.Dock = DockStyle.Fill;
            pnlInterview.Controls.Add(iView);
            InitControlStyle();
            SkinManager.SetBackColor(pnlSearch, DesignMode, false);
            // When there is a single candidate, the list column is hidden and the details panel
            // takes its width: 751 + 190 = 941, the full client width.
            if (candidateList.Count == 1)
            {
                pnlSearch.Visible = false;
                pnlInterview.Location = new Point(0, 2);
                pnlInterview.Width = pnlInterview.Width + pnlSearch.Width;
            }
            // The operation is stored here and acted on at Load, after the detail view exists and
            // has been docked.
            this.operation = operation;
        }

        /// <summary>
        /// Called once from the constructor, after the child panels are in place.
        /// </summary>
        void InitControlStyle()
        {
            // These flags together with double buffering stop the control from flickering when it
            // is resized or repainted.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                            ControlStyles.UserPaint |
                            ControlStyles.AllPaintingInWmPaint |
                            ControlStyles.ResizeRedraw, true);//禁止闪烁 
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void InterviewViewList_Load(object sender, EventArgs e)
        {
            try
            {
                // The name lookup must be filled before the grid is bound, because cell formatting
                // reads it for every row as soon as a data source is set.
                BindCandidateAndAccount();
                //按照候选人列表的第一个候选人显示其详情
                BindInterviewData();
                // The detail view is loaded first and the grid bound after it, so currentCandidate
                // is set before any click or key handler compares against it.
                BindInterview();
            }
            catch
            { }
        }
        /// <summary>
        /// 载入候选人列表
        /// </summary>
        private void LoadCandidateList()
        {
            try
            {
                pnlSearchCandidateList.Controls.Clear();
                if (currentCandidateList == null)
                {
                    throw new ArgumentNullException("", UIResource.InterviewViewList_Msg7);
                }
                // The loop runs backwards because each panel docks to the top. The panel added
                // last sits highest, so candidate 0 ends up first and is the one drawn as
                // selected.
                for (int i = currentCandidateList.Count - 1; i >= 0; i--)
                {
                    Candidate currentCandidate = currentCandidateList[i];
                    Label lblCandidateName = new Label();
                    lblCandidateName.Size = new Size(150, 14);
                    lblCandidateName.Location = new Point(20, 7);
                    lblCandidateName.TextAlign = ContentAlignment.MiddleLeft;
                    lblCandidateName.Cursor = Cursors.Hand;
                    lblCandidateName.MouseMove += new MouseEventHandler(lblCandidateName_MouseMove);
                    lblCandidateName.MouseLeave += new EventHandler(lblCandidateName_MouseLeave);
                    lblCandidateName.Click += new EventHandler(lblCandidateName_Click);
                    lblCandidateName.Tag = currentCandidate;
                    lblCandidateName.AutoSize = false;
                    lblCandidateName.ForeColor = Color.FromArgb(102, 102, 102);
                    lblCandidateName.Text = currentCandidate.Resume.Name;
                    ExtPanel panelContainer = new ExtPanel();                   
                    panelContainer.Dock = DockStyle.Top;                    
                    panelContainer.Height = 29;
                    // The first candidate starts highlighted to match BindInterviewData, which
                    // shows the first entry by default.
                    if (i == 0)
                    {
                        panelContainer.BackgroundImage = null;
                        panelContainer.BackgroundColor1 = Color.FromArgb(223, 239, 252);
                        panelContainer.BackgroundColor2 = Color.FromArgb(223, 239, 252);
                        panelContainer.BorderColor = Color.FromArgb(165, 192, 211);
                    }
                    else
                    {
                        panelContainer.BackgroundImage = ResV2.人才库_招聘管理_行_1x29;
                    }
                    panelContainer.Controls.Add(lblCandidateName);                    
                    pnlSearchCandidateList.Controls.Add(panelContainer);
                }
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(UIResource.InterviewViewList_Msg10, UIResource.InterviewViewList_Msg11, ex,
                   UIResource.InterviewViewCandidateSearch_Msg27, UIResource.InterviewViewCandidateSearch_Msg28);
            }
        }

        void lblCandidateName_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.FromArgb(102, 102, 102);
        }

        void lblCandidateName_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as Label).ForeColor = Color.Black;
        }

        void ResetCandidatePanelColor(Control selectedControl)
        {
            foreach (Control c in pnlSearchCandidateList.Controls)
            {
                //当 panel 的背景色是带图片的时候，设置背景色不能清除图片，所以用这个变通的方法，
                //即在控件初始化的时候，给父容器 panel 赋一个背景色，然后再设置成 background_1x29,
                //这样 就能在初始化的情况下，设置背景色！
                if (c is ExtPanel)
                {
                    ExtPanel p = c as ExtPanel;
                    p.BackgroundImage = ResV2.人才库_招聘管理_行_1x29;
                    p.BackgroundColor1 = Color.Transparent;
                    p.BackgroundColor2 = Color.Transparent;
                    p.BorderColor = Color.Transparent;
                    // Every panel is first reset to the plain row image and then only the clicked
                    // label's parent is highlighted, so at most one row is ever marked.
                    if (selectedControl.Parent == c)
                    {
                        p.BackgroundImage = null;                       
                        p.BackgroundColor1 = Color.FromArgb(223, 239, 252);
                        p.BackgroundColor2 = Color.FromArgb(223, 239, 252);
                        p.BorderColor = Color.FromArgb(165, 192, 211);
                    }
                }
            }
        }

        Control LastClickControl
        {
            get;
            set;
        }

        void lblCandidateName_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCandidatePanelColor(sender as Control);
                LastClickControl = (sender as Control).Parent;

                GetCandidateInfo((sender as Control).Tag as Candidate);
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(UIResource.InterviewView_Msg1, UIResource.InterviewView_Msg2, ex,
                   UIResource.InterviewViewCandidateSearch_Msg27, UIResource.InterviewViewCandidateSearch_Msg28);
            }
        }

        /// <summary>
        /// 显示指定候选人的详情，并在列表中选中该候选人
        /// </summary>
        /// <param name="showCandidate"></param>
        /// <param name="operation"></param>
        public void OutterBindInterview(Candidate showCandidate, CandidateOperation operation = CandidateOperation.View)
        {
            // currentCandidate is only set once the control has loaded. Calling this before Load
            // dereferences null.
            if (currentCandidate.CandidateID != showCandidate.CandidateID)
            {
                currentCandidate = showCandidate;
                iView.LoadInterviewInfo(showCandidate);
            }
            // When there is only one candidate, the list panel is hidden, so there is no grid row
            // to select.
            if (currentCandidateList.Count > 1)
            {
                // The scan stops at the first row with a matching ID. If no row matches, the grid
                // selection is left as it was.
                for (int i = 0; i < dgvInterview.Rows.Count; i++)
                {
                    // Each row is bound to a Candidate of the list (BindInterview).
                    if ((dgvInterview.Rows[i].DataBoundItem as Candidate).CandidateID == showCandidate.CandidateID)
                    {
                        dgvInterview.Rows[i].Selected = true;
                        break;
                    }
                }
            }
            // View has no case, so it only shows the details.
            switch (operation)
            {
                case CandidateOperation.Comment:
                    iView.AddOrUpdateInterviewOverall();
                    break;
                case CandidateOperation.Reminder:
                    iView.lblLinkReminder_LinkClicked(null, null);
                    break;
                case CandidateOperation.Remark:
                    iView.lblLinkMemo_LinkClicked(null, null);
                    break;
            }
        }

        void GetCandidateInfo(Candidate candidate)
        {
            // Clicking the candidate already shown does nothing, so its details are not reloaded
            // and the operation is not repeated.
            if (currentCandidate.CandidateID != candidate.CandidateID)
            {
                currentCandidate = candidate;
                iView.LoadInterviewInfo(candidate);
                switch (operation)
                {
                    case CandidateOperation.Comment:
                        iView.AddOrUpdateInterviewOverall();
                        break;
                    case CandidateOperation.Reminder:
                        iView.lblLinkReminder_LinkClicked(null, null);
                        break;
                    case CandidateOperation.Remark:
                        iView.lblLinkMemo_LinkClicked(null, null);
                        break;
                }
            }
        }

        #region 绑定工作任务
        /// <summary>
        /// 按照候选人列表的第一个候选人显示详情
        /// </summary>
        void BindInterviewData()
        {
            try
            {
                if (selectedIndex >= currentCandidateList.Count)
                {
                    selectedIndex = currentCandidateList.Count - 1;
                }
                if (selectedIndex < 0)
                {
                    selectedIndex = 0;
                }
                // Clamping keeps the index inside the list: with 3 candidates a stale index of 5
                // becomes 2. An empty list still yields -1, which is raised to 0 and then throws
                // on the lookup, so the error dialog shows instead of details.
                currentCandidate = currentCandidateList[selectedIndex]; 
                // This path makes no CandidateID check, so clicking the row already shown reloads
                // its details and runs the operation again.
                iView.LoadInterviewInfo(currentCandidate);
                // The requested operation is replayed on every rebind. In Comment mode, each click
                // or arrow key reopens the assessment editor for the newly shown candidate.
                switch (operation)
                {
                    case CandidateOperation.Comment:
                        iView.AddOrUpdateInterviewOverall();
                        break;
                    case CandidateOperation.Reminder:
                        iView.lblLinkReminder_LinkClicked(null, null);
                        break;
                    case CandidateOperation.Remark:
                        iView.lblLinkMemo_LinkClicked(null, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(ex.Message, null, UIResource.InterviewView_Msg1, UIResource.InterviewView_Msg2,
                   MessageBoxButtons.OK, MessBoxIcons.Success_TopRight);
            }
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        void BindInterview()
        {
            // Each candidate is copied into a BindingView so the grid binds to that view rather
            // than to the caller's list.
            BindingView<Candidate> view = new BindingView<Candidate>();
            BindingSource bindingSource = new BindingSource();
            // Binding keeps list order, so grid row i is list entry i. CellClick and KeyDown both
            // rely on this when they use a row index as a list index.
            if (currentCandidateList != null && currentCandidateList.Count > 0)
            {
                foreach (Candidate c in currentCandidateList)
                {
                    view.Add(c);
                }
                bindingSource.DataSource = view;
                dgvInterview.DataSource = bindingSource;
            }
            else
            {
                // An empty or null list leaves the grid with no data source, so no rows are drawn
                // and no formatting runs.
                dgvInterview.DataSource = null;
            }
        }
        #endregion

        #region 操作数据视图
        /// <summary>
        /// The grid moves its own row highlight on click (full-row select). This handler only keeps
        /// selectedIndex and the detail pane in step.
        /// </summary>
        private void dgvInterview_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both the header row (-1) and any row past the candidate list are ignored, so
            // selectedIndex always stays a valid list index.
            if (e.RowIndex >= 0 && e.RowIndex < currentCandidateList.Count)
            {
                selectedIndex = e.RowIndex;
                BindInterviewData();
            }
        }
        /// <summary>
        /// Up at index 0 and Down or Tab at the last row change nothing. For example, with 3
        /// candidates and selectedIndex 2, Down is ignored.
        /// </summary>
        void dgvInterview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (selectedIndex > 0)
                {
                    selectedIndex--;
                    // The row is selected in code before the rebind, so the highlight and the
                    // detail pane stay on the same candidate.
                    dgvInterview.Rows[selectedIndex].Selected = true;
                    BindInterviewData();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // The bound is taken from the grid rows rather than the list. The two have the
                // same length only while BindInterview has bound the whole list.
                if (selectedIndex < dgvInterview.Rows.Count - 1)
                {
                    selectedIndex++;
                    dgvInterview.Rows[selectedIndex].Selected = true;
                    BindInterviewData();
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab moves to the next candidate just like Down. It is marked handled so that
                // focus does not leave the grid.
                if (selectedIndex < dgvInterview.Rows.Count - 1)
                {
                    selectedIndex++;
                    dgvInterview.Rows[selectedIndex].Selected = true;
                    BindInterviewData();
                }
                e.Handled = true;
                return;
            }
            else if(e.KeyCode == Keys.Return)
            {
                // Return is swallowed so the grid does not move its selection down a row without
                // the details being rebound.
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Adds one entry per candidate in list order. It is called only at Load, so candidates
        /// added to the caller's list later get no entry.
        /// </summary>
        void BindCandidateAndAccount()
        {
            CandidateInfo item;
            foreach (Candidate candidate in currentCandidateList)
            {
                item = new CandidateInfo();
                item.CandidateId = candidate.CandidateID;
                item.Name = candidate.Resume.Name;
                candidatesDic.Add(item);
            }

        }

        /// <summary>
        /// An unknown ID returns an empty CandidateInfo rather than null, so the formatter never
        /// needs a null check.
        /// </summary>
        CandidateInfo GetCandidateInfoById(Guid candidateId)
        {
            CandidateInfo res = new CandidateInfo();
            // Linear scan in which the first match wins. If two candidates share an ID, the later
            // entry is never returned.
            foreach (CandidateInfo item in candidatesDic)
            {
                if (item.CandidateId == candidateId)
                {
                    res = item;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Runs for each cell as it is painted. Only clCandidateName is rewritten; its raw value is
        /// the CandidateID because of the column's DataPropertyName.
        /// </summary>
        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column index is looked up by the column's name on every call, so this check
            // keeps working if columns are reordered.
            if (e.ColumnIndex == dgvInterview.Columns[clCandidateName.Name].Index)
            {
                // The cell value must parse as a Guid. A value that is null or not a Guid throws
                // here, while the grid is painting.
                CandidateInfo ci = GetCandidateInfoById(Guid.Parse(e.Value.ToString()));
                // The display text is built from the lookup filled by BindCandidateAndAccount, not
                // from the bound value itself.
                e.Value = "候选人：" + ci.Name;
            }
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds extLabel1, which was created with the container. The child controls
            // are disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.pnlSearch = new ExtPanel();
            this.pnlSearchCandidateList = new ExtPanel();
            this.dgvInterview = new ExtDataGridView();
            this.clCandidateName = new DataGridViewTextBoxColumn();
            this.extPanel5 = new ExtPanel();
            this.extLabel1 = new ExtLabel(this.components);
            this.pnlInterview = new ExtPanel();
            this.bdrContent = new Border();
            this.pnlSearch.SuspendLayout();
            this.pnlSearchCandidateList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterview)).BeginInit();
            this.extPanel5.SuspendLayout();
            this.pnlInterview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.pnlSearch.BackColor = Color.Transparent;
            this.pnlSearch.BackgroundColor1 = Color.Transparent;
            this.pnlSearch.BackgroundColor2 = Color.Empty;
            this.pnlSearch.BackgroundColor3 = Color.Empty;
            this.pnlSearch.BorderColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pnlSearch.BorderStyle = ControlBorderStyle.None;
            this.pnlSearch.Controls.Add(this.pnlSearchCandidateList);
            this.pnlSearch.Controls.Add(this.extPanel5);
            this.pnlSearch.FixedWidth = 0;
            this.pnlSearch.InnerBorderColor = Color.Empty;
            this.pnlSearch.IsHasFixedWidth = false;
            this.pnlSearch.IsPaintByControl = false;
            this.pnlSearch.IsVertical = true;
            this.pnlSearch.Location = new Point(0, 2);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Radius = 0;
            this.pnlSearch.RoundStyle = ControlRoundStyle.None;
            this.pnlSearch.Size = new Size(190, 612);
            this.pnlSearch.TabIndex = 51;
            // 
            // pnlSearchCandidateList
            // 
            this.pnlSearchCandidateList.AutoScroll = true;
            this.pnlSearchCandidateList.BackColor = Color.Transparent;
            this.pnlSearchCandidateList.BackgroundColor1 = Color.Empty;
            this.pnlSearchCandidateList.BackgroundColor2 = Color.Empty;
            this.pnlSearchCandidateList.BackgroundColor3 = Color.Empty;
            this.pnlSearchCandidateList.BorderColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pnlSearchCandidateList.BorderStyle = ControlBorderStyle.None;
            this.pnlSearchCandidateList.Controls.Add(this.dgvInterview);
            this.pnlSearchCandidateList.Dock = DockStyle.Fill;
            this.pnlSearchCandidateList.FixedWidth = 0;
            this.pnlSearchCandidateList.InnerBorderColor = Color.Empty;
            this.pnlSearchCandidateList.IsHasFixedWidth = false;
            this.pnlSearchCandidateList.IsPaintByControl = false;
            this.pnlSearchCandidateList.IsVertical = true;
            this.pnlSearchCandidateList.Location = new Point(0, 30);
            this.pnlSearchCandidateList.Name = "pnlSearchCandidateList";
            this.pnlSearchCandidateList.Radius = 0;
            this.pnlSearchCandidateList.RoundStyle = ControlRoundStyle.None;
            this.pnlSearchCandidateList.Size = new Size(190, 582);
            this.pnlSearchCandidateList.TabIndex = 51;
            // 
            // dgvInterview
            // 
            this.dgvInterview.AllowUserToAddRows = false;
            this.dgvInterview.AllowUserToDeleteRows = false;
            this.dgvInterview.AllowUserToResizeColumns = false;
            this.dgvInterview.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.dgvInterview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInterview.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInterview.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvInterview.BackgroundColor = Color.White;
            this.dgvInterview.BorderStyle = BorderStyle.None;
            this.dgvInterview.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.GhostWhite;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvInterview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInterview.ColumnHeadersHeight = 30;
            this.dgvInterview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInterview.ColumnHeadersVisible = false;
            this.dgvInterview.Columns.AddRange(new DataGridViewColumn[] {
            this.clCandidateName});
            this.dgvInterview.Cursor = Cursors.Hand;
            this.dgvInterview.DataGridViewType = ExtDataGridViewType.Blue;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvInterview.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInterview.EnableHeadersVisualStyles = false;
            this.dgvInterview.GridColor = Color.Gainsboro;
            this.dgvInterview.IsAllowedPaintContentByUser = false;
            this.dgvInterview.IsIgnoreDataError = true;
            this.dgvInterview.IsRowHeaderCellDetachBackground = false;
            this.dgvInterview.IsRowIndexVisible = false;
            this.dgvInterview.Location = new Point(-1, 1);
            this.dgvInterview.MultiSelect = false;
            this.dgvInterview.Name = "dgvInterview";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvInterview.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInterview.RowHeadersVisible = false;
            this.dgvInterview.RowHeadersWidth = 35;
            this.dgvInterview.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvInterview.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvInterview.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvInterview.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.dgvInterview.RowTemplate.Height = 28;
            this.dgvInterview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterview.SimpleViewRowHeight = 28;
            this.dgvInterview.Size = new Size(192, 579);
            this.dgvInterview.TabIndex = 9;
            this.dgvInterview.TopDetachBackColor = Color.White;
            this.dgvInterview.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInterview.TopOddDetachBackColor = Color.White;
            this.dgvInterview.CellClick += new DataGridViewCellEventHandler(this.dgvInterview_CellClick);
            this.dgvInterview.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_CellFormatting);
            this.dgvInterview.KeyDown += new KeyEventHandler(this.dgvInterview_KeyDown);
            // 
            // clCandidateName
            // 
            this.clCandidateName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clCandidateName.DataPropertyName = "CandidateID";
            this.clCandidateName.HeaderText = "候选人";
            this.clCandidateName.Name = "clCandidateName";
            this.clCandidateName.ReadOnly = true;
            // 
            // extPanel5
            // 
            this.extPanel5.BackColor = Color.Transparent;
            this.extPanel5.BackgroundColor1 = Color.Empty;
            this.extPanel5.BackgroundColor2 = Color.Empty;
            this.extPanel5.BackgroundColor3 = Color.Empty;
            this.extPanel5.BorderColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.extPanel5.BorderStyle = ControlBorderStyle.None;
            this.extPanel5.Controls.Add(this.extLabel1);
            this.extPanel5.Dock = DockStyle.Top;
            this.extPanel5.FixedWidth = 0;
            this.extPanel5.InnerBorderColor = Color.Empty;
            this.extPanel5.IsHasFixedWidth = false;
            this.extPanel5.IsPaintByControl = false;
            this.extPanel5.IsVertical = true;
            this.extPanel5.Location = new Point(0, 0);
            this.extPanel5.Name = "extPanel5";
            this.extPanel5.Radius = 0;
            this.extPanel5.RoundStyle = ControlRoundStyle.None;
            this.extPanel5.Size = new Size(190, 30);
            this.extPanel5.TabIndex = 49;
            // 
            // extLabel1
            // 
            this.extLabel1.BackColor = Color.Transparent;
            this.extLabel1.FixedSize = false;
            this.extLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new Point(17, 9);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new Size(67, 19);
            this.extLabel1.TabIndex = 0;
            this.extLabel1.Text = "搜索结果";
            // 
            // pnlInterview
            // 
            this.pnlInterview.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlInterview.BackColor = Color.White;
            this.pnlInterview.BackgroundColor1 = Color.Empty;
            this.pnlInterview.BackgroundColor2 = Color.Empty;
            this.pnlInterview.BackgroundColor3 = Color.Empty;
            this.pnlInterview.BorderColor = Color.Empty;
            this.pnlInterview.BorderStyle = ControlBorderStyle.None;
            this.pnlInterview.Controls.Add(this.bdrContent);
            this.pnlInterview.FixedWidth = 0;
            this.pnlInterview.InnerBorderColor = Color.Empty;
            this.pnlInterview.IsHasFixedWidth = false;
            this.pnlInterview.IsPaintByControl = false;
            this.pnlInterview.IsVertical = true;
            this.pnlInterview.Location = new Point(190, 2);
            this.pnlInterview.Name = "pnlInterview";
            this.pnlInterview.Radius = 0;
            this.pnlInterview.RoundStyle = ControlRoundStyle.None;
            this.pnlInterview.Size = new Size(751, 609);
            this.pnlInterview.TabIndex = 52;
            // 
            // bdrContent
            // 
            this.bdrContent.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.bdrContent.Dock = DockStyle.None;
            this.bdrContent.Location = new Point(0, 0);
            this.bdrContent.Name = "bdrContent";
            this.bdrContent.Size = new Size(2, 611);
            this.bdrContent.TabIndex = 285;
            this.bdrContent.Text = null;
            // 
            // InterviewViewList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(941, 612);
            this.Controls.Add(this.pnlInterview);
            this.Controls.Add(this.pnlSearch);
            this.Name = "InterviewViewList";
            this.Text = "InterviewCandidate";
            this.Load += new EventHandler(this.InterviewViewList_Load);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearchCandidateList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterview)).EndInit();
            this.extPanel5.ResumeLayout(false);
            this.pnlInterview.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The left column holding the title strip and the candidate grid. The constructor hides it
        /// when the list has exactly one candidate.
        /// </summary>
        private ExtPanel pnlSearch;
        /// <summary>
        /// Fills pnlSearch below extPanel5 and hosts dgvInterview.
        /// </summary>
        private ExtPanel pnlSearchCandidateList;
        /// <summary>
        /// Holds bdrContent and the docked InterviewView. It is anchored on all sides, so it grows
        /// with the control.
        /// </summary>
        private ExtPanel pnlInterview;
        /// <summary>
        /// Single-select, full-row grid with headers hidden. Its CellClick, CellFormatting and
        /// KeyDown events drive the navigation above.
        /// </summary>
        private ExtDataGridView dgvInterview;
        /// <summary>
        /// Read-only fill column bound to CandidateID. The Guid it holds is replaced by the
        /// candidate's name during formatting.
        /// </summary>
        private DataGridViewTextBoxColumn clCandidateName;
        /// <summary>
        /// Title label of the list column, registered with components so Dispose frees it.
        /// </summary>
        private ExtLabel extLabel1;
        /// <summary>
        /// A 2-pixel-wide border at the left edge of pnlInterview, which separates the details from
        /// the list.
        /// </summary>
        private Border bdrContent;
        /// <summary>
        /// A 30-pixel strip docked to the top of pnlSearch, above the list panel, holding
        /// extLabel1.
        /// </summary>
        private ExtPanel extPanel5;
    }
}
