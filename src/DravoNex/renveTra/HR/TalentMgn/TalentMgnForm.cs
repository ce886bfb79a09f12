/*
 * Hosts three content panels (talent pool, candidate pipeline and local positions) in one shared
 * content panel, and the TalentFormState setter chooses which one is visible; the toolbar box
 * items call that setter when clicked. Each panel is built when first requested, or again after it
 * has been disposed, added to the panel hidden, and then shown by ShowContentControl, which hides
 * every other child. A static HR event and an add-in statistics callback keep the badge messages
 * on the talent and interview items current, and Dispose removes the static subscription. On
 * closing, the form writes the time since construction to the operator time log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.HR.TalentMgn.Position;
using DravoNex.renveTra.HR.TalentMgn.Talent;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn
{
	public class TalentMgnForm : ExtForm
	{
		/// <summary>
		/// Null until the Position state is first requested; only CreateLocalPositionControl
		/// assigns it.
		/// </summary>
		private LocalPositionControl localPositionControl;

		private CandidatesControl candidatesControl;

		private TalentControl talentControl;

		private ControlBoxItem talentBoxItem;

		private ControlBoxItem interviewBoxItem;

		private ControlBoxItem positionBoxItem;

		private ControlBoxItem settingBoxItem;

		/// <summary>
		/// Captured in the constructor and passed to the time log on closing, so the logged span
		/// starts when the form is built rather than when it is first shown.
		/// </summary>
		private DateTime openedTime;

		private IOperatorTimeLogRepository operatorTimeLogRepository;

		private System.ComponentModel.IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TalentMgnForm()
		{
			this.talentBoxItem = new ControlBoxItem();
			this.interviewBoxItem = new ControlBoxItem();
			this.positionBoxItem = new ControlBoxItem();
			this.settingBoxItem = new ControlBoxItem();
			this.openedTime = DateTime.Now;
			// Resolved once here; TalentMgnForm_FormClosing uses it without a null check.
			this.operatorTimeLogRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IOperatorTimeLogRepository>();
			this.InitializeComponent();
			SystemInfo.AddRefreshConnectStatusForm(this);
			base.Text = "智能人才库";
			ChmHelper.StartHelper(this);
			this.InitControlBoxItems();
			// Because the event is static, it keeps a reference to this form until Dispose removes
			// the handler.
			HRSubSysManager.CommanTalentEvent += new EventHandler<HRSubSysManager.HrEventArgs>(this.OnCommanTalentEvent);
			// The refresh callback reuses the badge format of the startup check below, and it also
			// starts the remind animation.
			AddinManager.RegiserInfoStatisticsEvent("talent", new Refresh(this.OnInfoStatisticsRefresh), this);
			// addCount carries the count of newly added pool items. A badge is shown only when that
			// count is positive, and count is read but never used.
			int count = 0;
			int addCount = 0;
			AddinManager.GetInfoStatisticsAddCount("TalentPool", ref count, ref addCount);
			if (addCount > 0)
			{
				this.talentBoxItem.Message = "本地人才库搜索最新  " + addCount.ToString();
				this.talentBoxItem.IsMessageInfoVisible = true;
			}
			ToolBarRemindBox.Add(this, ToolBarRemindType.Talent);
			VersionHelper.DrawVersionOnSatusBar(this, "i3Sourcing Desktop " + VersionManager.DisplayVersion);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCommanTalentEvent(object sender, HRSubSysManager.HrEventArgs args)
		{
			// Only the four count-change arguments are handled; any other value falls through the
			// switch and does nothing.
			switch (args.CommanArgs)
			{
			case HRSubSysManager.HrArgs.ChangeEmployCount:
			case HRSubSysManager.HrArgs.ChangeInviteCount:
			case HRSubSysManager.HrArgs.ChangeInterviewCount:
				// The three count changes are forwarded unchanged to the static ChangeInterview
				// event, so its listeners receive the original sender and args.
				TalentMgnForm.ChangeCandidate(sender, args);
				return;
			case HRSubSysManager.HrArgs.ChangeNewWantedCount:
				// A positive count shows the badge and starts the animation; zero or less only
				// hides the badge and leaves the animation untouched.
				if (HRSubSysManager.NewWantedNumber > 0)
				{
					this.interviewBoxItem.Message = "有 " + HRSubSysManager.NewWantedNumber.ToString();
					this.interviewBoxItem.IsMessageInfoVisible = true;
					this.interviewBoxItem.IsRemindForMassgeChanged = true;
					this.interviewBoxItem.RemindForMassgeAnimation.Start();
					return;
				}
				this.interviewBoxItem.IsMessageInfoVisible = false;
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnInfoStatisticsRefresh(object item)
		{
			// Anything that is not an InfoStatisticsItem, null included, is ignored entirely, and
			// then the sort tree is not refreshed either.
			InfoStatisticsItem infoStatisticsItem = item as InfoStatisticsItem;
			if (infoStatisticsItem != null)
			{
				if (infoStatisticsItem.AddCount > 0)
				{
					this.talentBoxItem.Message = "本地人才库搜索最新  " + infoStatisticsItem.AddCount.ToString();
					this.talentBoxItem.IsMessageInfoVisible = true;
					this.talentBoxItem.RemindForMassgeAnimation.Start();
				}
				else
				{
					this.talentBoxItem.IsMessageInfoVisible = false;
				}
				// The talent panel exists only after it has been shown once.
				if (this.talentControl != null)
				{
					this.talentControl.RefreshSortTree();
				}
			}
		}

		/// <summary>
		/// The property is write-only. Each branch recreates its panel if it is null or disposed,
		/// shows it, and marks the matching box item as selected. The number passed to
		/// ShowContentControl is a status id; for example, InterviewEmploy passes 3, so the
		/// candidates panel receives the last RecruitStatus whose StatusId is 3.
		/// </summary>
		public TalentMgnForm.TalentFormShownState TalentFormState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				TalentMgnForm.TalentFormShownState talentFormShownState = value;
				switch (talentFormShownState)
				{
				case TalentMgnForm.TalentFormShownState.Talent:
					if (this.talentControl == null || this.talentControl.IsDisposed)
					{
						this.CreateTalentControl();
					}
					this.ShowContentControl(this.talentControl, 1);
					this.talentBoxItem.IsSelect = true;
					break;
				case TalentMgnForm.TalentFormShownState.InterviewInvite:
					if (this.candidatesControl == null || this.candidatesControl.IsDisposed)
					{
						this.CreateCandidatesControl();
					}
					this.ShowContentControl(this.candidatesControl, 1);
					this.interviewBoxItem.IsSelect = true;
					break;
				case TalentMgnForm.TalentFormShownState.InterivewInterview:
					if (this.candidatesControl == null || this.candidatesControl.IsDisposed)
					{
						this.CreateCandidatesControl();
					}
					this.ShowContentControl(this.candidatesControl, 2);
					this.interviewBoxItem.IsSelect = true;
					break;
				case TalentMgnForm.TalentFormShownState.InterviewEmploy:
					if (this.candidatesControl == null || this.candidatesControl.IsDisposed)
					{
						this.CreateCandidatesControl();
					}
					this.ShowContentControl(this.candidatesControl, 3);
					this.interviewBoxItem.IsSelect = true;
					break;
				case TalentMgnForm.TalentFormShownState.InterviewEliminate:
					if (this.candidatesControl == null || this.candidatesControl.IsDisposed)
					{
						this.CreateCandidatesControl();
					}
					this.ShowContentControl(this.candidatesControl, 4);
					this.interviewBoxItem.IsSelect = true;
					break;
				// Position (7) shows the position panel and reloads its data on every switch. Any
				// other unlisted value, such as 0 or 6, falls back to the talent view.
				default:
					if (talentFormShownState == TalentMgnForm.TalentFormShownState.Position)
					{
						if (this.localPositionControl == null || this.localPositionControl.IsDisposed)
						{
							this.CreateLocalPositionControl();
						}
						this.ShowContentControl(this.localPositionControl, 1);
						// LoadData runs after the panel is shown and on every selection, so the
						// position list is refreshed each time; the other panels keep whatever
						// state they had.
						this.localPositionControl.LoadData();
						this.positionBoxItem.IsSelect = true;
					}
					else
					{
						if (this.talentControl == null || this.talentControl.IsDisposed)
						{
							this.CreateTalentControl();
						}
						this.ShowContentControl(this.talentControl, 1);
						this.talentBoxItem.IsSelect = true;
					}
					break;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitControlBoxItems()
		{
			this.talentBoxItem.Name = "FormTalent";
			this.talentBoxItem.Image = ResourcesReader.ToolBarIcon_本地人才库;
			// Headhunter logins get different captions on the talent and position items.
			this.talentBoxItem.Text = ((SystemInfo.LoginType == LoginType.Headhunter) ? "找人才" : "本地人才库");
			this.talentBoxItem.Click += new EventHandler(this.TalentBoxItem_Click);
			base.ControlBoxItems.Add(this.talentBoxItem);
			this.interviewBoxItem.Name = "FormInterview";
			this.interviewBoxItem.Image = ResourcesReader.ToolBarIcon_招聘管理;
			this.interviewBoxItem.Text = "职位申请";
			this.interviewBoxItem.Click += new EventHandler(this.InterviewBoxItem_Click);
			base.ControlBoxItems.Add(this.interviewBoxItem);
			this.positionBoxItem.Name = "FormLocalPosition";
			this.positionBoxItem.Image = ResourcesReader.ToolBarIcon_本地职位管理;
			this.positionBoxItem.Text = ((SystemInfo.LoginType == LoginType.Headhunter) ? "职位/公司管理" : "职位管理");
			this.positionBoxItem.Click += new EventHandler(this.PositionBoxItem_Click);
			base.ControlBoxItems.Add(this.positionBoxItem);
			this.settingBoxItem.Name = "SettingBox";
			this.settingBoxItem.Text = "设置";
			// The settings item does not become selected when clicked. Its handler opens a modal
			// dialog instead of switching panels, so the current selection, which the novice guide
			// reads, is preserved.
			this.settingBoxItem.IsLeftToParent = false;
			this.settingBoxItem.IsAutoClickChangeSelected = false;
			this.settingBoxItem.Image = ResourcesReader.ToolBarIcon_设置;
			this.settingBoxItem.Click += new EventHandler(this.SettingBoxItem_Click);
			base.ControlBoxItems.Add(this.settingBoxItem);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateTalentControl()
		{
			this.talentControl = new TalentControl();
			// Sort changes inside the talent panel are raised again through the form's public
			// ResumeSortChanged event.
			this.talentControl.ResumeSortChangedEvent += new EventHandler(this.TalentControl_ResumeSortChanged);
			this.talentControl.Dock = DockStyle.Fill;
			this.talentControl.Name = "TalentControl";
			// The panel is added hidden; ShowContentControl makes it visible.
			this.talentControl.Visible = false;
			base.ContentPanel.Controls.Add(this.talentControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TalentControl_ResumeSortChanged(object sender, EventArgs e)
		{
			this.InvokeResumeSortChanged(sender, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateCandidatesControl()
		{
			this.candidatesControl = new CandidatesControl();
			this.candidatesControl.Dock = DockStyle.Fill;
			this.candidatesControl.Name = "CandidatesControl";
			this.candidatesControl.Visible = false;
			this.candidatesControl.Updated -= new EventHandler(this.CandidatesControl_Updated);
			// Removing the handler before adding it keeps this control subscribed only once.
			this.candidatesControl.Updated += new EventHandler(this.CandidatesControl_Updated);
			base.ContentPanel.Controls.Add(this.candidatesControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CandidatesControl_Updated(object sender, EventArgs e)
		{
			// Candidate changes reload the resume state in the talent panel, but only if that
			// panel has been created.
			if (this.talentControl != null)
			{
				this.talentControl.LoadResumeState();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateLocalPositionControl()
		{
			this.localPositionControl = new LocalPositionControl();
			this.localPositionControl.Dock = DockStyle.Fill;
			this.localPositionControl.Name = "LocalPositionControl";
			this.localPositionControl.Visible = false;
			base.ContentPanel.Controls.Add(this.localPositionControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowContentControl(Control shownControl, int thirdLevelMenu = 1)
		{
			// The filter object carries thirdLevelMenu into the predicate that FindLast uses
			// below.
			TalentMgnForm.StatusIdFilter statusIdFilter = new TalentMgnForm.StatusIdFilter();
			statusIdFilter.thirdLevelMenu = thirdLevelMenu;
			// Visibility is set on every child, so only the requested panel stays visible.
			foreach (object obj in base.ContentPanel.Controls)
			{
				Control control = (Control)obj;
				control.Visible = (control == shownControl);
			}
			CandidatesControl candidates = shownControl as CandidatesControl;
			if (candidates != null)
			{
				// Statuses are queried on every switch to the candidates view. FindLast returns
				// the last status with a matching id, or null if none matches, and that result
				// becomes the panel's InterviewFormState.
				IRecruitStatusRepository recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
				List<RecruitStatus> list = recruitStatusRepository.QueryRecruitStatus();
				candidates.InterviewFormState = list.FindLast(new Predicate<RecruitStatus>(statusIdFilter.MatchesStatusId));
			}
			TalentControl talent = shownControl as TalentControl;
			if (talent != null)
			{
				// The talent panel's sort tree is refreshed each time the panel is shown.
				talent.RefreshSortTree();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TalentBoxItem_Click(object sender, EventArgs e)
		{
			this.TalentFormState = TalentMgnForm.TalentFormShownState.Talent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InterviewBoxItem_Click(object sender, EventArgs e)
		{
			this.TalentFormState = TalentMgnForm.TalentFormShownState.InterviewInvite;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PositionBoxItem_Click(object sender, EventArgs e)
		{
			this.TalentFormState = TalentMgnForm.TalentFormShownState.Position;
		}

		public static event EventHandler ChangeInterview;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ChangeCandidate(object sender, EventArgs e)
		{
			// The event is null when it has no subscribers, and then this call does nothing.
			if (TalentMgnForm.ChangeInterview != null)
			{
				TalentMgnForm.ChangeInterview(sender, e);
			}
		}

		public event EventHandler ResumeSortChanged;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InvokeResumeSortChanged(object sender, EventArgs e)
		{
			if (this.ResumeSortChanged != null)
			{
				this.ResumeSortChanged(sender, e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SelectSortBySortId(string sortId)
		{
			// Valid only after the talent panel has been created, for example by setting
			// TalentFormState to Talent; otherwise it throws ArgumentNullException naming the
			// field.
			if (this.talentControl == null)
			{
				throw new ArgumentNullException("talentControl");
			}
			this.talentControl.SelectSortBySortId(sortId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SettingBoxItem_Click(object sender, EventArgs e)
		{
			// The dialog is modal, so the click handler blocks until it closes.
			TalentSettingForm talentSettingForm = new TalentSettingForm(0);
			talentSettingForm.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TalentMgnForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.talentControl != null)
			{
				// The flag is set only if the talent panel was ever created.
				this.talentControl.IsStopCustomRemindEvent = true;
			}
			// Requires UserManager.CurrentUser to be set, because the log entry takes that user's
			// name.
			this.operatorTimeLogRepository.WriteOperatorTime(this.openedTime, SystemTypeEnum.Talent, UserManager.CurrentUser.UserName, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TalentMgnForm_NoviceBoxClick(object sender, EventArgs e)
		{
			// If the talent item is selected, the TalentPool guide is shown; otherwise, if the
			// interview item is selected, the Interview guide; in every other case the
			// LocalPostion guide.
			ModuleTypeEnum moduleType = this.talentBoxItem.IsSelect ? ModuleTypeEnum.TalentPool : (this.interviewBoxItem.IsSelect ? ModuleTypeEnum.Interview : ModuleTypeEnum.LocalPostion);
			HRSubSysManager.ShowNoviceGuide(moduleType, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Runs whether or not disposing is true, so the static event always releases this
			// form.
			HRSubSysManager.CommanTalentEvent -= new EventHandler<HRSubSysManager.HrEventArgs>(this.OnCommanTalentEvent);
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			base.SuspendLayout();
			this.ContentPanel.Location = new Point(2, 120);
			this.ContentPanel.RoundStyle = ControlRoundStyle.None;
			this.ContentPanel.Size = new Size(996, 540);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1000, 690);
			base.ColorTable.Back = Color.FromArgb(128, 208, 255);
			base.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
			base.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
			base.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
			base.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
			base.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
			base.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
			base.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
			base.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
			base.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
			base.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
			base.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
			base.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
			base.IsChangeToolBarTypeBoxVisible = true;
			base.IsToolBarVisible = true;
			base.Name = "TalentMgnForm";
			base.NoviceBox = true;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "智能人才库";
			base.NoviceBoxClick += new EventHandler(this.TalentMgnForm_NoviceBoxClick);
			base.FormClosing += new FormClosingEventHandler(this.TalentMgnForm_FormClosing);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Holds the status id that the FindLast predicate in ShowContentControl compares against.
		/// </summary>
		private sealed class StatusIdFilter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool MatchesStatusId(RecruitStatus status)
			{
				return status.StatusId == this.thirdLevelMenu;
			}

			public int thirdLevelMenu;
		}

		/// <summary>
		/// Values 1 to 5 are consecutive and Position is 7. No member has the value 6, so a cast 6
		/// reaches the setter's default branch and shows the talent view.
		/// </summary>
		public enum TalentFormShownState
		{
			Talent = 1,
			InterviewInvite,
			InterivewInterview,
			InterviewEmploy,
			InterviewEliminate,
			Position = 7
		}
	}
}
