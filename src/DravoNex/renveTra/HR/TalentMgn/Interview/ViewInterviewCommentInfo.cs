/*
 * Shows a candidate's interview comments in a scrollable dialog and lets the user add a new one.
 * The constructor resolves three repositories and builds the controls. It then fills the comment
 * list through LoadData and binds the interviewer choices in Init. LoadData rebuilds the list from
 * the candidate's interview history, both when the dialog opens and after BtnOk_Click saves a
 * comment. The add panel, plAdd, floats over the list: the add label or icon opens it, and the
 * cancel button, the DelAct icon or a successful save hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls.Candidate;


namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 查看面试点评。
    /// </summary>
    public class ViewInterviewCommentInfo : DialogBase
    {
        #region 声明变量
        /// <summary>
        /// Each repository is resolved once in the constructor. New comments are written through
        /// _interviewRepository, the interviewer choices come from _interviewerRepository, and the
        /// history is read from _candidateRepository.
        /// </summary>
        private ICandidateInterviewRepository _interviewRepository;
        private IInterviewerRepository _interviewerRepository;
        private ICandidateRepository _candidateRepository;
        /// <summary>
        /// Supplies the header text, the history query and the Interview object a new comment is
        /// attached to. LoadData and BasicInfo show nothing when it is null. In BtnOk_Click a null
        /// value raises inside the try block, so it is logged and reported like any failed save.
        /// </summary>
        private Candidate _candidate;
        #endregion

        #region 控件
        /// <summary>
        /// Holds the labels built with it in InitializeComponent, and Dispose releases it.
        /// </summary>
        private IContainer components;
        private ExtPanel panelTop;
        private ExtPanel CommentArea;
        private ExtLabel lblAdd;
        private ExtPictureBox AddAct;
        private ExtLabel lblName;
        private ExtButtonEx btnClose;
        private ExtPanel plAdd;
        private ExtPictureBox DelAct;
        private ExtCombobox InterviewerCombobox;
        private ExtLabel lblInterviewer;
        private ExtLabel lblComment;
        private ExtTextBox CommenttextBox;
        private ExtButtonEx btnCancelAdd;
        private ExtButtonEx btnOk;
        private Border borderTop;
        #endregion

        #region 构造函数
        public ViewInterviewCommentInfo(Candidate showCandidate)
        {
            _interviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            _interviewerRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
            _candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();

            _candidate = showCandidate;
            // Controls must exist before LoadData fills them and Init binds the interviewer list.
            InitializeComponent();
            LoadData();
            AddAct.Image = ResV2.添加16x16;
            // Sets the add icon's image and gives DelAct three images, for its default, hover and
            // pressed states.
            DravoNex.renveTra.Controls.Util.ChangeBackGroundByMouseAct(DelAct, ResV2.删除_缺省, ResV2.删除_鼠标经过, ResV2.删除_鼠标按下);
            Init();

            // The handler is registered on the form itself, which is why it tests the pointer
            // position against the list before scrolling.
            MouseWheel += new MouseEventHandler(ViewInterviewCommentInfo_MouseWheel);
        }

        /// <summary>
        /// Scrolls the comment list by 50 pixels per wheel event, whatever the delta size, and only
        /// while the pointer is over the list.
        /// </summary>
        void ViewInterviewCommentInfo_MouseWheel(object sender, MouseEventArgs e)
        {
            // The panel's client rectangle is in its own coordinates. Offsetting it by the panel's
            // location puts it in its parent's coordinates before it is compared with the mouse
            // position.
            Rectangle boundsrRectangle = CommentArea.ClientRectangle;
            boundsrRectangle.Offset(CommentArea.Location);
            if (!boundsrRectangle.Contains(e.Location))
            {
                return;
            }
            // AutoScrollPosition reads back negative offsets but is set with positive ones, so the
            // value is negated first. For example, a read of Y = -120 becomes 170 when scrolling
            // down and 70 when scrolling up.
            if (e.Delta < 0)
            {
                Point p = new Point();
                p.X = -CommentArea.AutoScrollPosition.X;
                p.Y = -CommentArea.AutoScrollPosition.Y + 50;

                CommentArea.AutoScrollPosition = p;
                CommentArea.AutoScrollPosition = p;
            }
            else
            {
                Point p = new Point();
                p.X = -CommentArea.AutoScrollPosition.X;
                p.Y = -CommentArea.AutoScrollPosition.Y - 50;

                CommentArea.AutoScrollPosition = p;
                CommentArea.AutoScrollPosition = p;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init()
        {
            // The result is turned into a List because ComboBox.DataSource takes an IList or
            // IListSource, not a plain sequence.
            List<Interviewer> enableInterviewers = _interviewerRepository.GetAllEnable().ToList();
            // DisplayMember is set before DataSource, so the items show the interviewer name from
            // the moment they are bound.
            InterviewerCombobox.DisplayMember = "DisplayName";
            InterviewerCombobox.DataSource = enableInterviewers;
        }

        public string BasicInfo
        {
            get
            {
                // The text is empty when there is no candidate. Otherwise it is name, gender,
                // education and age, separated by full-width commas.
                return _candidate != null ? _candidate.Resume.Name + "，" + _candidate.Resume.Gender + "，" + _candidate.Resume.Education + "，" + _candidate.Resume.Age : string.Empty;
            }
        }

        private void LoadData()
        {
            CommentArea.Controls.Clear();

            try
            {
                if (_candidate != null)
                {
                    lblName.Text = string.Format(ResCommon.CandidateNameReplyAndReturn, BasicInfo);

                    // ToList gives indexed access for the backward walk below. An empty history
                    // leaves the list empty, with only the header filled.
                    IList<CandidateInterview> candidateInterviews = _candidateRepository.GetCandidateInterviewHistory(_candidate.CandidateID).ToList();
                    CommentContent item = null;
                    InterviewCommentContent comment = null;

                    // Walks the history backwards. Each new Dock=Top control is placed above the
                    // ones added earlier, so the first history entry ends up at the top and the
                    // list shows in history order.
                    for (int i = candidateInterviews.Count - 1; i >= 0; i--)
                    {

                        CandidateInterview candidateInterview = candidateInterviews[i];
                        // Interviews without comment text get no entry.
                        if (!string.IsNullOrEmpty(candidateInterview.Comment))
                        {
                            // Each entry reads through Interview and its InterviewJobPosition. An
                            // entry missing either raises an exception, which the catch block
                            // below handles by clearing the whole list.
                            item = new CommentContent
                            {
                                InterviewerName = candidateInterview.InterviewerName,
                                InterviewNumber = candidateInterview.Interview.InterviewNumber,
                                InterviewPositionName = candidateInterview.Interview.InterviewJobPosition.Name,
                                InterviewComment = candidateInterview.Comment,
                                InterviewTime = candidateInterview.Interview.InterviewTime
                            };

                            comment = new InterviewCommentContent(item);

                            comment.Dock = DockStyle.Top;
                            CommentArea.Controls.Add(comment);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Removes any entries added before the failure, so a partial list is never shown.
                CommentArea.Controls.Clear();
                // The error is logged and not rethrown, so the dialog still opens, with an empty
                // list.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.StatisticsManage,
                "查询面试点评出错", ExceptionLevelEnum.ErrorLevel);
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Handles btnClose.
        /// </summary>
        private void LblCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the lblAdd and AddAct click events.
        /// </summary>
        private void AddtPanel_Show(object sender, EventArgs e)
        {
            // Each time the panel opens, the first interviewer is preselected (when there is one)
            // and the text is cleared, so nothing from the last entry carries over.
            if (InterviewerCombobox.Items.Count > 0)
            {
                InterviewerCombobox.SelectedIndex = 0;
            }
            CommenttextBox.Text = string.Empty;
            plAdd.Visible = true;
            plAdd.Show();
        }

        /// <summary>
        /// Wired to the btnCancelAdd and DelAct clicks, not to a mouse-leave event. It hides the
        /// panel without saving, and the typed text stays until AddtPanel_Show clears it the next
        /// time.
        /// </summary>
        private void AddPanel_MouseLeave(object sender, EventArgs e)
        {
            plAdd.Hide();
        }

        /// <summary>
        /// Draws a one-pixel solid border in the same color on all four sides of plAdd on every
        /// repaint.
        /// </summary>
        private void AddPanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, plAdd.ClientRectangle,
Color.FromArgb(0xaf, 0x83, 0x42), 1, ButtonBorderStyle.Solid,
Color.FromArgb(0xaf, 0x83, 0x42), 1, ButtonBorderStyle.Solid,
Color.FromArgb(0xaf, 0x83, 0x42), 1, ButtonBorderStyle.Solid,
Color.FromArgb(0xaf, 0x83, 0x42), 1, ButtonBorderStyle.Solid);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                CandidateInterview candiInterview = new CandidateInterview();
                candiInterview.CIId = Guid.NewGuid();
                // The text is trimmed, and an empty or blank entry is still passed to the
                // repository. LoadData skips interviews whose comment is empty, so such a save
                // adds no visible entry.
                candiInterview.Comment = CommenttextBox.Text.Trim();
                // The stored name is the combo box text, which shows each interviewer's
                // DisplayName as bound in Init.
                candiInterview.InterviewerName = InterviewerCombobox.Text;
                // This is the candidate's own Interview object, not a copy. Its Interviewers list
                // is replaced by one holding only the chosen interviewer.
                candiInterview.Interview = _candidate.Interview;
                candiInterview.Interview.Interviewers = new List<Interviewer>();
                // With an empty combo box SelectedItem is null, and the as-cast then adds a null
                // entry to the list.
                candiInterview.Interview.Interviewers.Add(InterviewerCombobox.SelectedItem as Interviewer);

                _interviewRepository.CreateInterviewComment(candiInterview);
                // Reloads the list so the new comment appears in history order.
                LoadData();


            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.StatisticsManage,
                "添加面试点评出错", ExceptionLevelEnum.ErrorLevel);
                MessBoxHelper.MessBoxError(this, "添加面试点评出错", Text);
                return;
            }
            // The add panel closes only after saving succeeded. On failure it stays open with the entry.
            plAdd.Hide();
            CommentArea.Focus();
        }
        #endregion

        #region 设计器
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. ContentPanel holds panelTop docked to the top and CommentArea filling
        /// the rest, while plAdd, lblAdd, AddAct and btnClose sit directly on the form. Each
        /// SetChildIndex call at the end moves a control to the front. plAdd is moved last, so when
        /// shown it lies above the list and the other controls. CommentArea's AutoScroll setting is
        /// what gives the wheel handler a scroll position to change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new ExtPanel();
            this.borderTop = new Border();
            this.lblName = new ExtLabel(this.components);
            this.btnClose = new ExtButtonEx();
            this.lblAdd = new ExtLabel(this.components);
            this.AddAct = new ExtPictureBox();
            this.CommentArea = new ExtPanel();
            this.plAdd = new ExtPanel();
            this.btnCancelAdd = new ExtButtonEx();
            this.btnOk = new ExtButtonEx();
            this.CommenttextBox = new ExtTextBox();
            this.InterviewerCombobox = new ExtCombobox();
            this.lblComment = new ExtLabel(this.components);
            this.lblInterviewer = new ExtLabel(this.components);
            this.DelAct = new ExtPictureBox();
            this.ContentPanel.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.AddAct)).BeginInit();
            this.plAdd.SuspendLayout();
            ((ISupportInitialize)(this.DelAct)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = Color.Transparent;
            this.ContentPanel.Controls.Add(this.CommentArea);
            this.ContentPanel.Controls.Add(this.panelTop);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new Size(641, 354);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.Transparent;
            this.panelTop.BackgroundColor1 = Color.Empty;
            this.panelTop.BackgroundColor2 = Color.Empty;
            this.panelTop.BackgroundColor3 = Color.Empty;
            this.panelTop.BorderColor = Color.Empty;
            this.panelTop.BorderStyle = ControlBorderStyle.None;
            this.panelTop.Controls.Add(this.borderTop);
            this.panelTop.Controls.Add(this.lblName);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.FixedWidth = 0;
            this.panelTop.InnerBorderColor = Color.Empty;
            this.panelTop.IsHasFixedWidth = false;
            this.panelTop.IsPaintByControl = false;
            this.panelTop.IsVertical = true;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Radius = 0;
            this.panelTop.RoundStyle = ControlRoundStyle.None;
            this.panelTop.Size = new Size(641, 39);
            this.panelTop.TabIndex = 0;
            // 
            // borderTop
            // 
            this.borderTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.borderTop.Dock = DockStyle.None;
            this.borderTop.Location = new Point(-1, 36);
            this.borderTop.Name = "borderTop";
            this.borderTop.Orientation = Orientation.Horizontal;
            this.borderTop.Size = new Size(650, 2);
            this.borderTop.TabIndex = 284;
            this.borderTop.Text = "borderTop";
            // 
            // lblName
            // 
            this.lblName.FixedSize = false;
            this.lblName.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblName.IsPaintingByControl = false;
            this.lblName.LineDistance = 5;
            this.lblName.Location = new Point(11, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(439, 21);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "候选人";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.CustomButtomImageContainer = null;
            this.btnClose.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnClose.HoverBackgroundImage = null;
            this.btnClose.ImageHeight = 0;
            this.btnClose.ImageOffSet = 10;
            this.btnClose.IsListBoxItemAutoSize = true;
            this.btnClose.Location = new Point(546, 389);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalBackgroundImage = null;
            this.btnClose.NotAvailableBackgroundImage = null;
            this.btnClose.PressBackgroundImage = null;
            this.btnClose.RenderStyle = ControlRenderStyle.Custom;
            this.btnClose.SelectItem = null;
            this.btnClose.Size = new Size(82, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.LblCancel_Click);
            // 
            // lblAdd
            // 
            this.lblAdd.BackColor = Color.Transparent;
            this.lblAdd.Cursor = Cursors.Hand;
            this.lblAdd.FixedSize = false;
            this.lblAdd.IsPaintingByControl = false;
            this.lblAdd.LineDistance = 5;
            this.lblAdd.Location = new Point(34, 394);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new Size(100, 20);
            this.lblAdd.TabIndex = 1;
            this.lblAdd.Text = "添加点评";
            this.lblAdd.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAdd.Click += new EventHandler(this.AddtPanel_Show);
            // 
            // AddAct
            // 
            this.AddAct.BackColor = Color.Transparent;
            this.AddAct.Cursor = Cursors.Hand;
            this.AddAct.HoveImage = null;
            this.AddAct.Location = new Point(17, 394);
            this.AddAct.Name = "AddAct";
            this.AddAct.NormolImage = null;
            this.AddAct.PressedImage = null;
            this.AddAct.Size = new Size(16, 16);
            this.AddAct.TabIndex = 0;
            this.AddAct.TabStop = false;
            this.AddAct.Click += new EventHandler(this.AddtPanel_Show);
            // 
            // CommentArea
            // 
            this.CommentArea.AutoScroll = true;
            this.CommentArea.BackColor = Color.Transparent;
            this.CommentArea.BackgroundColor1 = Color.Empty;
            this.CommentArea.BackgroundColor2 = Color.Empty;
            this.CommentArea.BackgroundColor3 = Color.Empty;
            this.CommentArea.BorderColor = Color.Empty;
            this.CommentArea.BorderStyle = ControlBorderStyle.FixedSingle;
            this.CommentArea.Dock = DockStyle.Fill;
            this.CommentArea.FixedWidth = 0;
            this.CommentArea.InnerBorderColor = Color.Empty;
            this.CommentArea.IsHasFixedWidth = false;
            this.CommentArea.IsPaintByControl = false;
            this.CommentArea.IsVertical = true;
            this.CommentArea.Location = new Point(0, 39);
            this.CommentArea.Name = "CommentArea";
            this.CommentArea.Radius = 0;
            this.CommentArea.RoundStyle = ControlRoundStyle.None;
            this.CommentArea.Size = new Size(641, 315);
            this.CommentArea.TabIndex = 3;
            // 
            // plAdd
            // 
            this.plAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.plAdd.BackColor = Color.White;
            this.plAdd.BackgroundColor1 = Color.Empty;
            this.plAdd.BackgroundColor2 = Color.Empty;
            this.plAdd.BackgroundColor3 = Color.Empty;
            this.plAdd.BorderColor = Color.Empty;
            this.plAdd.BorderStyle = ControlBorderStyle.FixedSingle;
            this.plAdd.Controls.Add(this.btnCancelAdd);
            this.plAdd.Controls.Add(this.btnOk);
            this.plAdd.Controls.Add(this.CommenttextBox);
            this.plAdd.Controls.Add(this.InterviewerCombobox);
            this.plAdd.Controls.Add(this.lblComment);
            this.plAdd.Controls.Add(this.lblInterviewer);
            this.plAdd.Controls.Add(this.DelAct);
            this.plAdd.FixedWidth = 0;
            this.plAdd.InnerBorderColor = Color.Chocolate;
            this.plAdd.IsHasFixedWidth = false;
            this.plAdd.IsPaintByControl = false;
            this.plAdd.IsVertical = true;
            this.plAdd.Location = new Point(10, 263);
            this.plAdd.Name = "plAdd";
            this.plAdd.Radius = 0;
            this.plAdd.RoundStyle = ControlRoundStyle.None;
            this.plAdd.Size = new Size(626, 155);
            this.plAdd.TabIndex = 0;
            this.plAdd.Visible = false;
            this.plAdd.Paint += new PaintEventHandler(this.AddPanel_Paint);
            // 
            // btnCancelAdd
            // 
            this.btnCancelAdd.CustomButtomImageContainer = null;
            this.btnCancelAdd.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnCancelAdd.HoverBackgroundImage = null;
            this.btnCancelAdd.ImageHeight = 0;
            this.btnCancelAdd.ImageOffSet = 10;
            this.btnCancelAdd.IsListBoxItemAutoSize = true;
            this.btnCancelAdd.Location = new Point(314, 121);
            this.btnCancelAdd.Name = "btnCancelAdd";
            this.btnCancelAdd.NormalBackgroundImage = null;
            this.btnCancelAdd.NotAvailableBackgroundImage = null;
            this.btnCancelAdd.PressBackgroundImage = null;
            this.btnCancelAdd.RenderStyle = ControlRenderStyle.Custom;
            this.btnCancelAdd.SelectItem = null;
            this.btnCancelAdd.Size = new Size(82, 26);
            this.btnCancelAdd.TabIndex = 292;
            this.btnCancelAdd.Text = "取消";
            this.btnCancelAdd.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnCancelAdd.UseVisualStyleBackColor = true;
            this.btnCancelAdd.Click += new EventHandler(this.AddPanel_MouseLeave);
            // 
            // btnOk
            // 
            this.btnOk.CustomButtomImageContainer = null;
            this.btnOk.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnOk.HoverBackgroundImage = null;
            this.btnOk.ImageHeight = 0;
            this.btnOk.ImageOffSet = 10;
            this.btnOk.IsListBoxItemAutoSize = true;
            this.btnOk.Location = new Point(211, 121);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalBackgroundImage = null;
            this.btnOk.NotAvailableBackgroundImage = null;
            this.btnOk.PressBackgroundImage = null;
            this.btnOk.RenderStyle = ControlRenderStyle.Custom;
            this.btnOk.SelectItem = null;
            this.btnOk.Size = new Size(82, 26);
            this.btnOk.TabIndex = 292;
            this.btnOk.Text = "确定";
            this.btnOk.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.BtnOk_Click);
            // 
            // CommenttextBox
            // 
            this.CommenttextBox.AutoSize = false;
            this.CommenttextBox.DisabledImage = null;
            this.CommenttextBox.DisabledPlaceHolderColor = Color.FromArgb(153, 153, 153);
            this.CommenttextBox.HoverImage = null;
            this.CommenttextBox.Image = null;
            this.CommenttextBox.Location = new Point(82, 46);
            this.CommenttextBox.MouseDownImage = null;
            this.CommenttextBox.Multiline = true;
            this.CommenttextBox.Name = "CommenttextBox";
            this.CommenttextBox.PlaceHolder = "请输入点评内容";
            this.CommenttextBox.ScrollBars = ScrollBars.Vertical;
            this.CommenttextBox.Size = new Size(494, 69);
            this.CommenttextBox.TabIndex = 291;
            // 
            // InterviewerCombobox
            // 
            this.InterviewerCombobox.BackColor = Color.FromArgb(255, 255, 255);
            this.InterviewerCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.InterviewerCombobox.FormattingEnabled = true;
            this.InterviewerCombobox.Location = new Point(82, 18);
            this.InterviewerCombobox.Name = "InterviewerCombobox";
            this.InterviewerCombobox.Size = new Size(235, 20);
            this.InterviewerCombobox.TabIndex = 290;
            // 
            // lblComment
            // 
            this.lblComment.FixedSize = false;
            this.lblComment.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblComment.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblComment.IsPaintingByControl = false;
            this.lblComment.LineDistance = 5;
            this.lblComment.Location = new Point(9, 49);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new Size(74, 15);
            this.lblComment.TabIndex = 289;
            this.lblComment.Text = "点评内容：";
            this.lblComment.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInterviewer
            // 
            this.lblInterviewer.FixedSize = false;
            this.lblInterviewer.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInterviewer.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblInterviewer.IsPaintingByControl = false;
            this.lblInterviewer.LineDistance = 5;
            this.lblInterviewer.Location = new Point(10, 19);
            this.lblInterviewer.Name = "lblInterviewer";
            this.lblInterviewer.Size = new Size(76, 15);
            this.lblInterviewer.TabIndex = 289;
            this.lblInterviewer.Text = "面试官：";
            this.lblInterviewer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DelAct
            // 
            this.DelAct.HoveImage = null;
            this.DelAct.Location = new Point(594, 6);
            this.DelAct.Name = "DelAct";
            this.DelAct.NormolImage = null;
            this.DelAct.PressedImage = null;
            this.DelAct.Size = new Size(16, 16);
            this.DelAct.TabIndex = 29;
            this.DelAct.TabStop = false;
            this.DelAct.Click += new EventHandler(this.AddPanel_MouseLeave);
            // 
            // ViewInterviewCommentInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(645, 424);
            this.ColorTable.Back = Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
            this.Controls.Add(this.plAdd);
            this.Controls.Add(this.lblAdd);
            this.Controls.Add(this.AddAct);
            this.Controls.Add(this.btnClose);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Location = new Point(0, 0);
            this.Name = "ViewInterviewCommentInfo";
            this.StateBarHeight = 40;
            this.StateBarType = StateBarType.Custom;
            this.Text = "查看面试点评";
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.AddAct, 0);
            this.Controls.SetChildIndex(this.lblAdd, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.plAdd, 0);
            this.ContentPanel.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((ISupportInitialize)(this.AddAct)).EndInit();
            this.plAdd.ResumeLayout(false);
            ((ISupportInitialize)(this.DelAct)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
