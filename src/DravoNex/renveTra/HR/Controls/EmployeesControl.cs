/*
 * A WinForms user control that lists the candidates for the date chosen in a date navigator, one
 * page at a time in a grid. The constructor resolves the repositories, gives the navigator the
 * known employment dates and hooks its Redirect event to LoadCandidate. LoadCandidate replaces the
 * shared result list and binds page 0. Pager changes rebind slices of that list through
 * BindCandidate and GetCollectedCadidate, which also set the page count and show or hide a guide
 * image. CellFormatting fills the cells from each bound candidate, and a click in the link column
 * loads work experience and opens the resume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;


namespace DravoNex.renveTra.HR.Controls
{
    public class EmployeesControl : UserControl
    {
        /// <summary>
        /// Resolved in the constructor before the navigator is filled, and again by LoadCandidate
        /// if it is still null.
        /// </summary>
        ICandidateRepository candidateRepository;
        /// <summary>
        /// Used only when a link cell is clicked, to fetch work experience before the resume is
        /// shown.
        /// </summary>
        IResumeRepository resumeRepository;
        ImageList imgList;
        IContainer components;
        /// <summary>
        /// Holds every candidate for the selected date. The grid shows only one page of it at a
        /// time.
        /// </summary>
        public List<Entities.Candidate> result;
        public EventHandler ReferNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmployeesControl()
        {
            // Resolved before InitializeComponent, so the repository exists before any grid event
            // can fire.
            resumeRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            imgList = new ImageList();
            result = new List<DravoNex.renveTra.Entities.Candidate>();
            InitializeComponent();
            // With auto-generation off, binding a list of Candidate objects adds no column per
            // property, so only the six designer columns appear and their positions stay fixed for
            // CellFormatting.
            ExtDataGridView1.AutoGenerateColumns = false;
            // Set after InitializeComponent so the pager exists. This overrides whatever size the
            // pager's own list would start with.
            PagerControl.PageSize = 5;

            // GetEmploymentTimes is called on the next statement, so the repository must be
            // resolved first.
            if (this.candidateRepository == null)
                this.candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            // The date navigator is given the known employment dates before its date is set and
            // before Redirect is hooked up. Only later date changes reload the list through
            // LoadCandidate.
            dateNavControl.DateArray = candidateRepository.GetEmploymentTimes().ToArray();
            // Replaces the fixed date that InitializeComponent gives the navigator.
            dateNavControl.Date = DateTime.Today;
            dateNavControl.Redirect += new Action(LoadCandidate);
            // Also assigns the guide image, which BindCandidate later only shows or hides.
            DoubleBufferedControl();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoubleBufferedControl()
        {
            // Double buffering with all painting done in WM_PAINT reduces flicker when the grid
            // and the guide image redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                , true);
            // Reapplies the styles just set so that they take effect on the control.
            this.UpdateStyles();
            this.DoubleBuffered = true;
            oneKeyPullCanditatePictureBox1.Image = Guide.新手引导_工作安排_入职人员292x23;
        }

        /// <summary>
        /// 加载所选日期的待入职人员
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadCandidate()
        {
            // A fallback, so a call to LoadCandidate still works if the field was never filled.
            if (candidateRepository == null)
                candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            // Replaces the whole list for the navigator's current date. Paging then slices this
            // in-memory list without querying again.
            result = candidateRepository.GetCandidateInterviewStatus(3, dateNavControl.Date).ToList();
            // Binds the first page of the freshly loaded list, then moves the pager back to page 0
            // to match it.
            BindCandidate(0, PagerControl.PageSize);
            PagerControl.PageIndex = 0;
        }

        /// <summary>
        /// 数据格式化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExtDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the column header row, which has no bound candidate.
            if (e.RowIndex >= 0)
            {
                // The as cast gives null for rows that are not bound to a Candidate, and those
                // cells keep their default value.
                Entities.Candidate c = this.ExtDataGridView1.Rows[e.RowIndex].DataBoundItem as Entities.Candidate;
                if (c != null)
                {
                    // Values are matched to columns by position, not by DataPropertyName.
                    // Reordering the AddRange list in InitializeComponent changes which value
                    // lands in which column.
                    if (e.ColumnIndex == this.ExtDataGridView1.Columns[0].Index)
                        e.Value = c.Resume.Name;
                    // A missing job position and one whose ID is Guid.Empty are both shown as an
                    // empty string.
                    if (e.ColumnIndex == this.ExtDataGridView1.Columns[1].Index)
                        e.Value = c.InterviewJobPosition == null || c.InterviewJobPosition.ID == Guid.Empty ? "" : c.InterviewJobPosition.Name;
                    if (e.ColumnIndex == this.ExtDataGridView1.Columns[3].Index)
                        e.Value = c.Resume.ResumeId;
                    // An EmploymentTime of 14:30 on any day shows as "14:30", and a null time
                    // shows as empty.
                    if (e.ColumnIndex == this.ExtDataGridView1.Columns[4].Index)
                        //将面试时间显示出来
                        e.Value = c.EmploymentTime == null ? "" : Convert.ToDateTime(c.EmploymentTime).ToString("HH:mm");
                    //联系电话
                    if (e.ColumnIndex == this.ExtDataGridView1.Columns[2].Index)
                    {
                        // For example, an empty mobile number and a work number of "123" give
                        // "123".
                        string phone = string.Empty;
                        // Falls back from mobile to work phone to home phone. The home phone is
                        // used as is, even when empty.
                        if (!string.IsNullOrEmpty(c.Resume.MobilePhone))
                        {
                            phone = c.Resume.MobilePhone;
                        }
                        else if (!string.IsNullOrEmpty(c.Resume.WorkTel))
                        {
                            phone = c.Resume.WorkTel;
                        }
                        else
                        {
                            phone = c.Resume.HomeTel;
                        }
                        e.Value = phone;
                    }

                }
            }
        }

        /// <summary>
        /// 页码改变时切换显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PagerControl_Paging(object sender, PagingEventArgs e)
        {
            // The event supplies both values, so a change of page size is also handled here.
            int index = e.PageIndex;
            int size = e.PageSize;
            // With nothing loaded, a page change leaves the current binding and the guide image as
            // they are.
            if (result != null && result.Count > 0)
            {
                BindCandidate(index, size);
            }
        }

        /// <summary>
        /// 根据传入的参数查找并绑定数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindCandidate(int pageIndex, int pageSize)
        {
            // Overwritten by the out argument, and then used to compute the page count.
            int recordCount = 0;
            // A new list is built on each call, so the grid gets a new DataSource object every
            // time and rebinds.
            IList<Entities.Candidate> cottected = GetCollectedCadidate(pageIndex, pageSize, out recordCount);
            // Page count rounds up so a partial last page still counts: 12 records at 5 per page
            // give 12 / 5 = 2, plus 1 for the remainder 2, so 3 pages. Zero records give 0 pages.
            PagerControl.PageCount = recordCount / pageSize + (recordCount % pageSize == 0 ? 0 : 1);
            // The grid raises CellFormatting for the new rows and fills their cells from the
            // candidates.
            this.ExtDataGridView1.DataSource = cottected;
            // The guide image shows only when the current page is empty and the date navigator
            // holds fewer than two dates. An empty page on one date among many still shows the
            // empty grid. While the image shows, the grid is disabled.
            bool isReferTipsVis = (cottected == null || cottected.Count < 1) && dateNavControl.DateArray.Length < 2;
            this.oneKeyPullCanditatePictureBox1.Visible = isReferTipsVis;
            this.ExtDataGridView1.Enabled = !isReferTipsVis;
        }

        /// <summary>
        /// 获取当前页的人员集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IList<Entities.Candidate> GetCollectedCadidate(int pIndex, int pSize, out int recordCount)
        {
            // recordCount is the whole list's size, not the page's, so the pager can compute the
            // total page count.
            recordCount = result.Count;
            // A page past the end yields an empty list, not an error. Page index 2 at size 5 skips
            // 10 items and takes up to 5.
            return result.Skip(pIndex * pSize).Take(pSize).ToList();
        }

        /// <summary>
        /// 点击简历信息显示简历详情
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExtDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is the link column, and header clicks at row -1 are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == this.ExtDataGridView1.Columns[4].Index)
            {
                // Reads the selected row instead of e.RowIndex. This relies on FullRowSelect with
                // MultiSelect off, so the clicked row is the single selected one.
                Entities.Candidate c = this.ExtDataGridView1.SelectedRows[0].DataBoundItem as Entities.Candidate;
                // Work experience is fetched on click, just before the resume is opened, and
                // stored on the resume object.
                c.Resume.ResumeWorkExperienceList = (IList<ResumeWorkExperience>)resumeRepository.GetResumeWorkExperience(c.Resume);
                List<Resume> resumeList;
                // The viewer receives only this candidate's resume, not the rest of the page.
                resumeList = new List<Resume>() { c.Resume };
                HRUIHelper.ViewResume(resumeList, ResumeGridDataSource.SearchCandidateTable, MessageType.InterviewPlan);
            }

        }

        /// <summary>
        ///  获取上一条简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeBase GetPreResume()
        {
            // The grid itself is passed instead of result, so only the rows of the page that is
            // currently bound are in it.
            return ResumeCommon.GetPreResume(ExtDataGridView1);
        }
        /// <summary>
        ///  获取下一条简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeBase GetNextResume()
        {
            return ResumeCommon.GetNextResume(ExtDataGridView1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only managed parts are released here, and only on an explicit Dispose. The base
            // class disposes the child controls it contains.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of columns in AddRange fixes their indexes. These are name 0, job position 1,
        /// phone 2, resume ID 3, link 4 and a hidden column 5. The DataPropertyName values set on
        /// the first three are replaced by the values from CellFormatting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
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
            this.ExtDataGridView1 = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.candidateCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contacterTelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upDateTimeDataGridViewLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.contacterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PagerControl = new DravoNex.renveTra.Controls.PagerControl();
            this.dateNavControl = new DravoNex.renveTra.HR.Controls.DateNavControl();
            this.oneKeyPullCanditatePictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ExtDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneKeyPullCanditatePictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ExtDataGridView1
            // 
            this.ExtDataGridView1.AllowUserToAddRows = false;
            this.ExtDataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.ExtDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ExtDataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle11;
            this.ExtDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.ExtDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ExtDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ExtDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ExtDataGridView1.ColumnHeadersHeight = 30;
            this.ExtDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ExtDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.candidateCodeDataGridViewTextBoxColumn,
            this.stationDataGridViewTextBoxColumn1,
            this.clientCodeDataGridViewTextBoxColumn,
            this.contacterTelDataGridViewTextBoxColumn,
            this.upDateTimeDataGridViewLinkColumn,
            this.contacterDataGridViewTextBoxColumn});
            this.ExtDataGridView1.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ExtDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.ExtDataGridView1.EnableHeadersVisualStyles = false;
            this.ExtDataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            this.ExtDataGridView1.IsAllowedPaintContentByUser = false;
            this.ExtDataGridView1.IsIgnoreDataError = true;
            this.ExtDataGridView1.IsRowHeaderCellDetachBackground = false;
            this.ExtDataGridView1.IsRowIndexVisible = false;
            this.ExtDataGridView1.Location = new System.Drawing.Point(0, 39);
            this.ExtDataGridView1.MulitRowViewRowHeight = 28;
            this.ExtDataGridView1.MultiSelect = false;
            this.ExtDataGridView1.Name = "ExtDataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExtDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ExtDataGridView1.RowHeadersVisible = false;
            this.ExtDataGridView1.RowHeadersWidth = 35;
            this.ExtDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ExtDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.ExtDataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.ExtDataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ExtDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.ExtDataGridView1.RowTemplate.Height = 28;
            this.ExtDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ExtDataGridView1.SimpleViewRowHeight = 28;
            this.ExtDataGridView1.Size = new System.Drawing.Size(589, 223);
            this.ExtDataGridView1.TabIndex = 57;
            this.ExtDataGridView1.TopDetachBackColor = System.Drawing.Color.White;
            this.ExtDataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle12;
            this.ExtDataGridView1.TopOddDetachBackColor = System.Drawing.Color.White;
            this.ExtDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ExtDataGridView1_CellContentClick);
            this.ExtDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ExtDataGridView1_CellFormatting);
            // 
            // candidateCodeDataGridViewTextBoxColumn
            // 
            this.candidateCodeDataGridViewTextBoxColumn.DataPropertyName = "Employee.Name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.candidateCodeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.candidateCodeDataGridViewTextBoxColumn.FillWeight = 80F;
            this.candidateCodeDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.candidateCodeDataGridViewTextBoxColumn.MinimumWidth = 70;
            this.candidateCodeDataGridViewTextBoxColumn.Name = "candidateCodeDataGridViewTextBoxColumn";
            this.candidateCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.candidateCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.candidateCodeDataGridViewTextBoxColumn.Width = 70;
            // 
            // stationDataGridViewTextBoxColumn1
            // 
            this.stationDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stationDataGridViewTextBoxColumn1.DataPropertyName = "ExceedTime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.stationDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.stationDataGridViewTextBoxColumn1.FillWeight = 200F;
            this.stationDataGridViewTextBoxColumn1.HeaderText = "求职意向";
            this.stationDataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.stationDataGridViewTextBoxColumn1.Name = "stationDataGridViewTextBoxColumn1";
            this.stationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.stationDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stationDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clientCodeDataGridViewTextBoxColumn
            // 
            this.clientCodeDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.clientCodeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.clientCodeDataGridViewTextBoxColumn.FillWeight = 200F;
            this.clientCodeDataGridViewTextBoxColumn.HeaderText = "联系电话";
            this.clientCodeDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.clientCodeDataGridViewTextBoxColumn.Name = "clientCodeDataGridViewTextBoxColumn";
            this.clientCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.clientCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contacterTelDataGridViewTextBoxColumn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.contacterTelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.contacterTelDataGridViewTextBoxColumn.FillWeight = 200F;
            this.contacterTelDataGridViewTextBoxColumn.HeaderText = "编号";
            this.contacterTelDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.contacterTelDataGridViewTextBoxColumn.Name = "contacterTelDataGridViewTextBoxColumn";
            this.contacterTelDataGridViewTextBoxColumn.ReadOnly = true;
            this.contacterTelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // upDateTimeDataGridViewLinkColumn
            // 
            this.upDateTimeDataGridViewLinkColumn.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(147)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.upDateTimeDataGridViewLinkColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.upDateTimeDataGridViewLinkColumn.HeaderText = "面试时间";
            this.upDateTimeDataGridViewLinkColumn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(147)))), ((int)(((byte)(242)))));
            this.upDateTimeDataGridViewLinkColumn.MinimumWidth = 100;
            this.upDateTimeDataGridViewLinkColumn.Name = "upDateTimeDataGridViewLinkColumn";
            this.upDateTimeDataGridViewLinkColumn.ReadOnly = true;
            this.upDateTimeDataGridViewLinkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.upDateTimeDataGridViewLinkColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.upDateTimeDataGridViewLinkColumn.Text = "信息";
            this.upDateTimeDataGridViewLinkColumn.TrackVisitedState = false;
            this.upDateTimeDataGridViewLinkColumn.UseColumnTextForLinkValue = true;
            // 
            // contacterDataGridViewTextBoxColumn
            // 
            this.contacterDataGridViewTextBoxColumn.HeaderText = "TaskContent";
            this.contacterDataGridViewTextBoxColumn.Name = "contacterDataGridViewTextBoxColumn";
            this.contacterDataGridViewTextBoxColumn.Visible = false;
            // 
            // PagerControl
            // 
            this.PagerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PagerControl.BackColor = System.Drawing.Color.Transparent;
            this.PagerControl.Location = new System.Drawing.Point(0, 262);
            this.PagerControl.Name = "PagerControl";
            this.PagerControl.PageSizes = new int[] {
        5,
        15,
        30,
        50};
            this.PagerControl.PageSizeVisible = false;
            this.PagerControl.Size = new System.Drawing.Size(589, 42);
            this.PagerControl.TabIndex = 56;
            this.PagerControl.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.PagerControl_Paging);
            // 
            // dateNavControl
            // 
            this.dateNavControl.BackColor = System.Drawing.Color.Transparent;
            this.dateNavControl.Date = new System.DateTime(2011, 10, 18, 0, 0, 0, 0);
            this.dateNavControl.DateArray = null;
            this.dateNavControl.DateRangeType = DravoNex.renveTra.HR.Controls.DateNavControl.DateRangeTypes.Week;
            this.dateNavControl.Location = new System.Drawing.Point(10, 6);
            this.dateNavControl.MaximumSize = new System.Drawing.Size(281, 25);
            this.dateNavControl.MinimumSize = new System.Drawing.Size(281, 25);
            this.dateNavControl.Name = "dateNavControl";
            this.dateNavControl.Size = new System.Drawing.Size(281, 25);
            this.dateNavControl.TabIndex = 55;
            // 
            // oneKeyPullCanditatePictureBox1
            // 
            this.oneKeyPullCanditatePictureBox1.HoveImage = null;
            this.oneKeyPullCanditatePictureBox1.IsChangedImageByUser = false;
            this.oneKeyPullCanditatePictureBox1.Location = new System.Drawing.Point(123, 137);
            this.oneKeyPullCanditatePictureBox1.Name = "oneKeyPullCanditatePictureBox1";
            this.oneKeyPullCanditatePictureBox1.NormolImage = null;
            this.oneKeyPullCanditatePictureBox1.NotEnabledImage = null;
            this.oneKeyPullCanditatePictureBox1.PressedImage = null;
            this.oneKeyPullCanditatePictureBox1.Size = new System.Drawing.Size(292, 23);
            this.oneKeyPullCanditatePictureBox1.TabIndex = 58;
            this.oneKeyPullCanditatePictureBox1.TabStop = false;
            // 
            // EmployeesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.oneKeyPullCanditatePictureBox1);
            this.Controls.Add(this.ExtDataGridView1);
            this.Controls.Add(this.dateNavControl);
            this.Controls.Add(this.PagerControl);
            this.Name = "EmployeesControl";
            this.Size = new System.Drawing.Size(589, 303);
            ((System.ComponentModel.ISupportInitialize)(this.ExtDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneKeyPullCanditatePictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid binds one page of result at a time. FullRowSelect with MultiSelect off lets the
        /// click handler read the single selected row.
        /// </summary>
        private ExtDataGridView ExtDataGridView1;
        /// <summary>
        /// Page sizes offered are 5, 15, 30 and 50, but the size selector is hidden, so the size
        /// set in the constructor stays in use.
        /// </summary>
        private PagerControl PagerControl;
        /// <summary>
        /// Its Redirect event triggers LoadCandidate after construction, and its DateArray length
        /// helps decide whether the guide image is shown.
        /// </summary>
        private DateNavControl dateNavControl;
        private DataGridViewTextBoxColumn candidateCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stationDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clientCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contacterTelDataGridViewTextBoxColumn;
        /// <summary>
        /// A link column whose cells all carry the column's Text. Clicks on it open the resume.
        /// </summary>
        private DataGridViewLinkColumn upDateTimeDataGridViewLinkColumn;
        /// <summary>
        /// Hidden, and CellFormatting has no branch for it, so nothing fills it.
        /// </summary>
        private DataGridViewTextBoxColumn contacterDataGridViewTextBoxColumn;
        /// <summary>
        /// Placed over the middle of the grid and shown only while BindCandidate disables the grid.
        /// </summary>
        private ExtPictureBox oneKeyPullCanditatePictureBox1;
    }
}
