/*
 * A Windows Forms control that lists recruitment candidates by recruit status: a left-hand menu is
 * built from the statuses in the repository, and picking an item shows the candidate view for that
 * status in the right panel. Picking a menu item sets InterviewFormState, whose setter calls
 * FormatControl; FormatControl creates the matching child view on first use, loads its candidates
 * and hides the other views. Every child view gets ChangeCandidateState as its status-change
 * callback. Every child raises ReferNumber back to this control, which re-reads the per-status
 * counts into the menu titles. Repositories are resolved from the add-in container on first use,
 * and the skin-change subscription is removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage;


namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public class CandidatesControl : UserControl
    {
        /// <summary>
        /// Both repositories start null and are resolved from the container the first time
        /// ReLoadNewRecordInformation or ReLoadMenu needs them, then reused.
        /// </summary>
        private ICandidateRepository candidateRepository = null;
        private IRecruitStatusRepository recruitStatusRepository = null;
        /// <summary>
        /// Each child view below is created by its MakeSure method when FormatControl first needs
        /// it, and again only if it has been disposed.
        /// </summary>
        private EmployControl employControl;
        private InterviewControl interviewControl;
        private InviteControl inviteControl;
        private EliminateControl eliminateControl;
        private UserAddStatus userAddStatus;
        private ImageList ilt;
        /// <summary>
        /// Maps a status id to the candidate count shown on that status's menu item;
        /// ReLoadNewRecordInformation refills it.
        /// </summary>
        private Dictionary<int, int> newRecordInformation = null;

        private MenuControl menuControl;
        private RecruitStatus interviewFormState;
        /// <summary>
        /// The setter re-runs FormatControl on every assignment, even of the same value, so setting
        /// it both switches and reloads the visible view; null shows the status-1 view.
        /// </summary>
        public RecruitStatus InterviewFormState
        {
            get
            {
                return interviewFormState;
            }
            set
            {
                interviewFormState = value;
                FormatControl(interviewFormState);
            }
        }

        /// <summary>
        /// Raised after the status management dialog closes, once the menu and view have been
        /// rebuilt.
        /// </summary>
        public event EventHandler Updated;
        public ExtTabControlGarvilia tabControlEx;

        private System.ComponentModel.IContainer components = null;
        private DravoNex.renveTra.Controls.Border borderLine;
        private DravoNex.renveTra.Controls.ExtPanel pnlRight;
        private DravoNex.renveTra.Controls.ExtPanel pnlForm;
        private PictureBox pbxAdd;
        private DravoNex.renveTra.Controls.ExtLabel lblAdd;
        private ExtTabControl tabMain;
        private TabPage tabPageCandidates;
        private DravoNex.renveTra.Controls.ExtPictureBox pbxTitle;
        private DravoNex.renveTra.Controls.ExtLabel lblTitle;

        public CandidatesControl()
        {
            InitializeComponent();
            SetupOptions();
            // The extended tab control wraps tabMain; the two numbers are passed straight to
            // ExtTabControlGarvilia.
            tabControlEx = new ExtTabControlGarvilia(tabMain, 140, 80);
            tabControlEx.Add();
            // menuControl must exist before ReLoadMenu runs, because ReLoadMenu fills and places
            // it.
            menuControl = new MenuControl();
            #region 菜单下方
            ReLoadMenu();
            #endregion
            pbxTitle.Image = ResV3.管理招聘分类图标16x16;
            lblTitle.Click += new EventHandler(label3_Click);
        }

        #region 菜单
        /// <summary>
        /// Rebuilds the menu items from the repository on each call; every item starts with a count
        /// of 0 until ReLoadNewRecordInformation fills the real counts.
        /// </summary>
        private void ReLoadMenu()
        {
            if (recruitStatusRepository == null)
            {
                recruitStatusRepository = DravoNex.renveTra.AddinAccess.Container.Default.Resolve<IRecruitStatusRepository>();
            }
            List<RecruitStatus> status = recruitStatusRepository.QueryRecruitStatus();

            menuControl.ContentMenuItems.Clear();
            foreach (var item in status)
            {
                MenuData menuData = new MenuData(item.StatusName);
                menuData.IsAvailableState = true;
                menuData.TitleCount = 0;
                menuData.Status = item;
                menuControl.ContentMenuItems.Add(menuData);
            }
            menuControl.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.Right;
            menuControl.Dock = DockStyle.Left;
            menuControl.MenuItemClick += SelectMenuData;

            // The Contains check lets ReLoadMenu run again after the status dialog without adding
            // the menu to the panel a second time.
            if (!pnlRight.Controls.Contains(menuControl))
            {
                pnlRight.Controls.Add(menuControl);
            }

            // Each menu row is 34 pixels tall, so the manage-status link sits just below the last
            // row; with 6 statuses the icon goes to y = 6 * 34 + 10 = 214 and the label to 215.
            pbxAdd.Location = new Point(64, (status.Count) * 34 + 10);
            lblAdd.Location = new Point(84, (status.Count) * 34 + 11);

            pbxAdd.BackColor = SkinBrushHelper.GetMergerColor(menuControl.BackColor, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);
            lblAdd.BackColor = SkinBrushHelper.GetMergerColor(menuControl.BackColor, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);

            // UpdataSkin sets the back colors of lblAdd and pbxAdd again, so the two colors set
            // just above are replaced at once.
            UpdataSkin();
            SkinManager.Instance.SkinChanged += mgrSkin_SkinChange;
        }
        #endregion

        void mgrSkin_SkinChange(object sender, SkinChangedEventArgs e)
        {
            UpdataSkin();
        }
        /// <summary>
        /// Blends the skin's form base color with the "FormBaseColor" mapping to color the
        /// manage-status link. In design mode it uses the design-time skin and leaves the title
        /// color alone. At run time it also takes the title text color from the current skin.
        /// </summary>
        private void UpdataSkin()
        {
            if(this.DesignMode)
            {
                lblAdd.BackColor = SkinBrushHelper.GetMergerColor(SkinManager.DesignModeSkin.FormSkin.BaseColor.Value, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);
                pbxAdd.BackColor = SkinBrushHelper.GetMergerColor(SkinManager.DesignModeSkin.FormSkin.BaseColor.Value, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);

            }else
            {
                lblAdd.BackColor = SkinBrushHelper.GetMergerColor(SkinManager.Instance.CurrentSKinMapping.FormSkin.BaseColor.Value, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);
                pbxAdd.BackColor = SkinBrushHelper.GetMergerColor(SkinManager.Instance.CurrentSKinMapping.FormSkin.BaseColor.Value, DravoNex.renveTra.SkinLoader.ColorMapping.GetInstance("FormBaseColor", "BaseColor", 0.9f, 0f).Value);
                lblTitle.ForeColor = SkinManager.Instance.CurrentSKinMapping.FormSkin.ToolBarBoxTextColor.Value;

            }
        }

        /// <summary>
        /// Reassigns only when a different status is picked, so clicking the current item does not
        /// reload its view.
        /// </summary>
        void SelectMenuData(object sender, MenuItemClickEventArgs e)
        {
            if (InterviewFormState != e.MenuData.Status)
            {
                InterviewFormState = e.MenuData.Status;
            }
        }
        /// <summary>
        /// Changes the status of one candidate at a time, passing a one-element list, and records
        /// an interview entry right after each change. If a repository call throws, the candidates
        /// before it keep their new status. A single success message follows the loop, and it
        /// appears even for an empty list.
        /// </summary>
        private void ChangeCandidateState(List<Entities.Candidate> changeCandidate, Entities.RecruitStatus state)
        {
            foreach (Entities.Candidate c in changeCandidate)
            {
                Entities.RecruitmentSelectedCandidate r = new Entities.RecruitmentSelectedCandidate();
                r.Id = c.CandidateID;
                candidateRepository.ChangeCandidateStatus(new List<Entities.RecruitmentSelectedCandidate> { r }, state.StatusId);
                AddInterview(c, state);
            }
            MessBoxHelper.MessBoxSuccess("候选人面试状态修改为：" + state.StatusName + "，系统已经自动记录了候选人面试信息");
        }

        /// <summary>
        /// 记录转阶段是信息
        /// </summary>
        private void AddInterview(Entities.Candidate c, Entities.RecruitStatus state)
        {
            IInterviewRepository interviewRepository = DravoNex.renveTra.AddinAccess.Container.Default.Resolve<IInterviewRepository>();
            Entities.Interview interview = new Entities.Interview();
            interview.Candidate = c;
            interview.InterviewTime = DateTime.Now;
            interview.Description = "候选人状态修改为：" + state.StatusName;
            interview.InterviewJobPosition = c.InterviewJobPosition;
            interview.InterviewNumber = c.InterviewNumber + 1;
            interview.Type.StatusId = state.StatusId;
            interview.Location = c.Interview.Location;
            interview.InterviewId = Guid.NewGuid();
            interviewRepository.InsertInterviewInfo(interview);
        }


        /// <summary>
        /// Turns on user painting with double buffering so the control redraws as a whole on
        /// resize.
        /// </summary>
        private void SetupOptions()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true; 
        }

        /// <summary>
        /// Counts are loaded here and not in the constructor, which has already built the menu
        /// items that the counts are written into.
        /// </summary>
        private void CandidatesControl_Load(object sender, EventArgs e)
        {
            ReLoadNewRecordInformation();
        }


        /// <summary>
        /// Marks only the item whose title equals statusName as available and the rest as
        /// unavailable, so passing "" disables every item that has a non-empty title.
        /// </summary>
        private void SetCurrentMenuAvailable(string statusName)
        {
            foreach (MenuData item in menuControl.ContentMenuItems)
            {
                if (item.Title == statusName)
                {
                    item.IsAvailableState = true;
                }
                else
                {
                    item.IsAvailableState = false;
                }
            }
            menuControl.Refresh();
        }

        #region 切换工具栏视图
        /// <summary>
        /// Status ids 1 to 4 each have their own view, and every id above 5 shares the
        /// UserAddStatus view. Id 5, and any id of 0 or below, falls to the default branch and
        /// leaves the current view unchanged.
        /// </summary>
        private void FormatControl(RecruitStatus status)
        {
            // A null status is treated as id 1, so resetting with FormatControl(null) shows the
            // invite view.
            int statusId = status == null ? 1 : status.StatusId;
            if (statusId > 5)
            {
                if (userAddStatus == null || userAddStatus.IsDisposed)
                {
                    MakeSureUserAddStatus();
                }
                // Only statuses with an id above 5 keep their own menu item available; the fixed
                // views below pass "".
                SetCurrentMenuAvailable(status.StatusName);
                userAddStatus.CurrentRecruitStatus = status;
                userAddStatus.LoadCandidate();
                userAddStatus.ParentControl = this;
                // BringToTop hides the other views only after the chosen one has loaded its
                // candidates and received this control as its parent.
                BringToTop(userAddStatus);
                return;
            }

            switch (statusId)
            {
                case 1:
                    if (inviteControl == null || inviteControl.IsDisposed)
                    {
                        MakeSureInviteControl();
                    }
                    SetCurrentMenuAvailable(""); 
                    inviteControl.LoadCandidate();
                    inviteControl.ParentControl = this;
                    BringToTop(inviteControl);
                    break;
                case 2:
                    if (interviewControl == null || interviewControl.IsDisposed)
                    { 
                        MakeSureInterviewControl();
                    }
                    SetCurrentMenuAvailable("");
                    interviewControl.LoadCandidate();
                    interviewControl.ParentControl = this;
           
                    BringToTop(interviewControl);
                    break;
                case 3:
                    if (employControl == null || employControl.IsDisposed)
                    {
                        MakeSureEmployControl();
                    }
                    SetCurrentMenuAvailable("");
                    employControl.LoadCandidate();
                    employControl.ParentControl = this;
                
                    BringToTop(employControl);
                    break;
                case 4:
                    if (eliminateControl == null || eliminateControl.IsDisposed)
                    {
                        MakeSureEliminateControl();
                    }
                    SetCurrentMenuAvailable("");
                    eliminateControl.LoadCandidate();
                    eliminateControl.ParentControl = this;
            
                    BringToTop(eliminateControl);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows only the given control among pnlForm's children and hides the others; any
        /// MenuControl in the panel is skipped and keeps its visibility.
        /// </summary>
        private void BringToTop(Control control)
        {
            foreach (Control item in pnlForm.Controls)
            {
                if (!(item is MenuControl))
                {
                    item.Visible = item == control;
                }
            }
        }
        #endregion

        #region Confirm

        /// <summary>
        /// Fetches the count for each status id and writes it to the menu item with that id; a
        /// status missing from the result is reset to 0, not left at its old value. Every menu item
        /// needs a non-null Status for the key lookup.
        /// </summary>
        private void ReLoadNewRecordInformation()
        {
            if (candidateRepository == null)
            {
                candidateRepository = DravoNex.renveTra.AddinAccess.Container.Default.Resolve<ICandidateRepository>();
            }
            newRecordInformation = candidateRepository.GetInterviewStatusRecording();
            //读取Menu中的数量
            foreach (MenuData item in menuControl.ContentMenuItems)
            {
                if ( newRecordInformation.Keys.Contains(item.Status.StatusId))
                {
                    item.TitleCount = newRecordInformation[item.Status.StatusId];
                }
                else
                {
                    item.TitleCount = 0;
                }
            }
        }

        /// <summary>
        /// Runs when any child view raises ReferNumber; the Refresh repaints the menu with the new
        /// counts.
        /// </summary>
        private void eventWrapper_InterviewedFinish(object sender, EventArgs e)
        {
            ReLoadNewRecordInformation();
            menuControl.Refresh();
        }
        #endregion

        /// <summary>
        /// Each MakeSure method follows the same pattern. It creates the view hidden and docked to
        /// fill pnlForm, wires ChangeCandidateState as its status callback and ReferNumber to the
        /// count reload, and adds it to pnlForm. BringToTop makes it visible later.
        /// </summary>
        private void MakeSureEliminateControl()
        {
            this.eliminateControl = new EliminateControl() { Status = new UserSelfStatus(ChangeCandidateState) };
            this.eliminateControl.Name = "eliminateControl";
            this.eliminateControl.Visible = false;
            this.eliminateControl.ReferNumber += eventWrapper_InterviewedFinish;
            this.eliminateControl.Dock = DockStyle.Fill;
            pnlForm.Controls.Add(eliminateControl);
        }

        /// <summary>
        /// Same pattern for the invite view that status id 1 shows.
        /// </summary>
        private void MakeSureInviteControl()
        {
            this.inviteControl = new InviteControl() { Status = new UserSelfStatus(ChangeCandidateState) };
            this.inviteControl.Name = "inviteControl";
            this.inviteControl.Visible = false;
            this.inviteControl.ReferNumber += eventWrapper_InterviewedFinish;
            this.inviteControl.Dock = DockStyle.Fill;
            pnlForm.Controls.Add(inviteControl);
        }
        /// <summary>
        /// Same pattern for the interview view that status id 2 shows.
        /// </summary>
        private void MakeSureInterviewControl()
        {
            this.interviewControl = new InterviewControl() { Status = new UserSelfStatus(ChangeCandidateState) };
            this.interviewControl.Name = "interviewControl";
            this.interviewControl.Visible = false;
            this.interviewControl.ReferNumber += eventWrapper_InterviewedFinish;
            this.interviewControl.Dock = DockStyle.Fill;
            pnlForm.Controls.Add(interviewControl);
        }

        /// <summary>
        /// Same pattern for the employ view that status id 3 shows.
        /// </summary>
        private void MakeSureEmployControl()
        {
            this.employControl = new EmployControl() { Status = new UserSelfStatus(ChangeCandidateState) };
            this.employControl.Name = "employControl";
            this.employControl.Visible = false;
            this.employControl.ReferNumber += eventWrapper_InterviewedFinish;
            this.employControl.Dock = DockStyle.Fill;
            pnlForm.Controls.Add(employControl);
        }
        /// <summary>
        /// Same pattern for the one view shared by every status id above 5.
        /// </summary>
        private void MakeSureUserAddStatus()
        {
            this.userAddStatus =  new UserAddStatus() { Status = new UserSelfStatus(ChangeCandidateState) };
            this.userAddStatus.Name = "userAddStatus";
            this.userAddStatus.Visible = false;
            this.userAddStatus.ReferNumber += eventWrapper_InterviewedFinish;
            this.userAddStatus.Dock = DockStyle.Fill;
            pnlForm.Controls.Add(userAddStatus);
        }

        /// <summary>
        /// The icon and the label both call this handler. After the modal status dialog closes, the
        /// menu is rebuilt from the repository and the view is reset to status 1, because the
        /// statuses may have changed. Then Updated is raised and the click is logged.
        /// </summary>
        private void llbAdd_Click(object sender, EventArgs e)
        {
            frmManageRecruitStatus status = new frmManageRecruitStatus();
            status.ShowDialog();

            ReLoadMenu();
            FormatControl(null);
            if (Updated != null)
            {
                Updated(sender,e);
            }

            AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.TalentPoolPage, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// The skin manager is a shared instance, so the handler is removed here; otherwise the
        /// manager would keep a reference to this control and call it after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SkinManager.Instance.SkinChanged -= mgrSkin_SkinChange;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title link and the single candidates tab; the tab holds pnlRight, which
        /// hosts the menu and the manage-status link, and pnlForm, which hosts the status views.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CandidatesControl));
            this.borderLine = new DravoNex.renveTra.Controls.Border();
            this.pnlRight = new DravoNex.renveTra.Controls.ExtPanel();
            this.lblAdd = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pbxAdd = new PictureBox();
            this.pnlForm = new DravoNex.renveTra.Controls.ExtPanel();
            this.tabMain = new ExtTabControl();
            this.tabPageCandidates = new TabPage();
            this.pbxTitle = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAdd)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageCandidates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // borderLine
            // 
            this.borderLine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.borderLine.Dock = DockStyle.None;
            this.borderLine.Location = new Point(180, 0);
            this.borderLine.Name = "borderLine";
            this.borderLine.Size = new Size(2, 458);
            this.borderLine.TabIndex = 285;
            this.borderLine.Text = "";
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlRight.BackColor = Color.Transparent;
            this.pnlRight.BackgroundColor1 = Color.Empty;
            this.pnlRight.BackgroundColor2 = Color.Empty;
            this.pnlRight.BackgroundColor3 = Color.Empty;
            this.pnlRight.BorderColor = Color.Empty;
            this.pnlRight.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlRight.Controls.Add(this.lblAdd);
            this.pnlRight.Controls.Add(this.pbxAdd);
            this.pnlRight.FixedWidth = 0;
            this.pnlRight.InnerBorderColor = Color.Empty;
            this.pnlRight.IsHasFixedWidth = false;
            this.pnlRight.IsPaintByControl = false;
            this.pnlRight.IsVertical = true;
            this.pnlRight.Location = new Point(0, 2);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Radius = 0;
            this.pnlRight.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlRight.Size = new Size(181, 456);
            this.pnlRight.TabIndex = 286;
            // 
            // lblAdd
            // 
            this.lblAdd.Cursor = Cursors.Hand;
            this.lblAdd.FixedSize = false;
            this.lblAdd.ForeColor = Color.FromArgb(38, 111, 163);
            this.lblAdd.IsPaintingByControl = false;
            this.lblAdd.LineDistance = 5;
            this.lblAdd.Location = new Point(84, 224);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new Size(81, 15);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.Text = "管理状态";
            this.lblAdd.Click += new EventHandler(this.llbAdd_Click);
            // 
            // pbxAdd
            // 
            this.pbxAdd.Cursor = Cursors.Hand;
            this.pbxAdd.Image = ((Image)(resources.GetObject("pbxAdd.Image")));
            this.pbxAdd.Location = new Point(64, 222);
            this.pbxAdd.Name = "pbxAdd";
            this.pbxAdd.Size = new Size(16, 16);
            this.pbxAdd.TabIndex = 0;
            this.pbxAdd.TabStop = false;
            this.pbxAdd.Click += new EventHandler(this.llbAdd_Click);
            // 
            // pnlForm
            // 
            this.pnlForm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlForm.BackColor = Color.White;
            this.pnlForm.BackgroundColor1 = Color.Empty;
            this.pnlForm.BackgroundColor2 = Color.Empty;
            this.pnlForm.BackgroundColor3 = Color.Empty;
            this.pnlForm.BorderColor = Color.Empty;
            this.pnlForm.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlForm.FixedWidth = 0;
            this.pnlForm.InnerBorderColor = Color.Empty;
            this.pnlForm.IsHasFixedWidth = false;
            this.pnlForm.IsPaintByControl = false;
            this.pnlForm.IsVertical = true;
            this.pnlForm.Location = new Point(178, -3);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Radius = 0;
            this.pnlForm.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlForm.Size = new Size(811, 460);
            this.pnlForm.TabIndex = 287;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabMain.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabMain.BackColor = Color.Transparent;
            this.tabMain.BorderColor = Color.FromArgb(181, 204, 220);
            this.tabMain.CloseBoxSize = new Size(17, 17);
            this.tabMain.Controls.Add(this.tabPageCandidates);
            this.tabMain.CurrentMouseTabPage = null;
            this.tabMain.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.tabMain.FirstTabPageLeft = 10;
            this.tabMain.FuncGetCloseBoxRect = null;
            this.tabMain.HeaderBorderColor = Color.FromArgb(150, 159, 165);
            this.tabMain.IsHeaderBorderVisible = false;
            this.tabMain.IsPagesImageBackground = false;
            this.tabMain.IsSpaceByBaseControl = false;
            this.tabMain.ItemSize = new Size(120, 30);
            this.tabMain.Location = new Point(0, 5);
            this.tabMain.Name = "tabMain";
            this.tabMain.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.tabMain.RightColseBoxOffset = new Size(0, 0);
            this.tabMain.SelectedExtTab = this.tabPageCandidates;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(1000, 495);
            this.tabMain.SizeMode = TabSizeMode.Fixed;
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPageSpace = 4;
            this.tabMain.TabPageTextColor = Color.FromArgb(0, 0, 0);
            this.tabMain.TabPageTextSelectedColor = Color.FromArgb(0, 0, 0);
            this.tabMain.UpDownButtonBackColor = Color.FromArgb(166, 222, 255);
            // 
            // tabPageCandidates
            // 
            this.tabPageCandidates.BackColor = Color.White;
            this.tabPageCandidates.Controls.Add(this.borderLine);
            this.tabPageCandidates.Controls.Add(this.pnlRight);
            this.tabPageCandidates.Controls.Add(this.pnlForm);
            this.tabPageCandidates.Location = new Point(4, 34);
            this.tabPageCandidates.Margin = new Padding(0);
            this.tabPageCandidates.Name = "tabPageCandidates";
            this.tabPageCandidates.Size = new Size(992, 457);
            this.tabPageCandidates.TabIndex = 0;
            this.tabPageCandidates.Text = "候选人";
            // 
            // pbxTitle
            // 
            this.pbxTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbxTitle.HoveImage = null;
            this.pbxTitle.IsChangedImageByUser = false;
            this.pbxTitle.Location = new Point(899, 11);
            this.pbxTitle.Name = "pbxTitle";
            this.pbxTitle.NormolImage = null;
            this.pbxTitle.NotEnabledImage = null;
            this.pbxTitle.PressedImage = null;
            this.pbxTitle.Size = new Size(16, 16);
            this.pbxTitle.TabIndex = 60;
            this.pbxTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Cursor = Cursors.Hand;
            this.lblTitle.FixedSize = false;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.IsPaintingByControl = true;
            this.lblTitle.LineDistance = 5;
            this.lblTitle.Location = new Point(915, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(77, 12);
            this.lblTitle.TabIndex = 62;
            this.lblTitle.Text = "设置";
            // 
            // CandidatesControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pbxTitle);
            this.Controls.Add(this.tabMain);
            this.Name = "CandidatesControl";
            this.Size = new Size(1000, 495);
            this.Load += new EventHandler(this.CandidatesControl_Load);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAdd)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageCandidates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Logs the click first and then opens the settings form modally, owned by this control,
        /// with the label's text as its window title.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.SettingPage, UserManager.CurrentUser.UserId);
            var form = new TalentSettingForm(0);
            form.Text = lblTitle.Text;
            form.ShowDialog(this);
        }
    }
}
