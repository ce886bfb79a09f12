/*
 * A WinForms user control offers four email template kinds in a menu on the left and shows a
 * matching detail editor on the right. The constructor builds the panels, stores the requested
 * template type and builds the menu. On Load, four hidden detail controls are added to
 * rightCenterPanel, and SearchTemplate shows the one for the stored type and marks its menu entry.
 * Menu clicks update the stored type and switch the visible editor. Editors are found by their
 * Name, so the names given in the RightInit methods must match the strings passed to
 * ShowDetailControl.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    /// <summary>
    /// 邮件模板设置控件
    /// </summary>
    public partial class EmailTemplateSettingControl : UserControl
	{
        #region Fileds Declare
        /// <summary>
        /// 菜单项名称
        /// </summary>
		
		 //面试
        private const string interView = "InterView";
        
        //邀请
        private const string invite = "Invite";

        //录用
        private const string employ = "Employ";

        /// <summary>
        /// 通用设置
        /// </summary>
		private const string Out="Out";

        /// <summary>
        /// 菜单
        /// </summary>
        private MenuControl menuControl;
     
        #endregion
        #region Constructor
        /// <summary>
        /// 邮件模板设置控件构造函数
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public EmailTemplateSettingControl(EmailTemplateType emailTemplateType = EmailTemplateType.Invite)
		{
			//初始化子控件
            InitializeCustomControls();
			//设置样式
			this.setStyle();
			// The type is only recorded here. Nothing is shown until Load runs SearchTemplate,
			// which reads it. Without an argument it is Invite.
			SetEmailTemplateType(emailTemplateType);
            // This must follow InitializeCustomControls, because the menu is sized from rightPanel
            // and added to it, and rightPanel is created there.
            InitControl();
		}

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitControl()
        {
            menuControl = new MenuControl();
            // Only the first entry starts marked, which fits the default Invite type. On Load,
            // CallUpMenu resets every entry to fit the actual stored type.
            menuControl.ContentMenuItems.Add(new MenuData("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.INVITED_RERUIT_TPL") { IsAvailableState = true });
            menuControl.ContentMenuItems.Add(new MenuData("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.INTERVIEW_NOTIFI_TPL"));
            menuControl.ContentMenuItems.Add(new MenuData("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.EMPLOYE_WORK_TBL"));
            menuControl.ContentMenuItems.Add(new MenuData("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.EMPLOYE_RETIRE_TPL"));
            menuControl.BorderStyle = ControlBorderStyle.Right;
            // This copies rightPanel's size at construction, 126 by 425 from the layout code. The
            // four-sided Anchor then makes the menu follow later resizes of rightPanel.
            menuControl.Size = new System.Drawing.Size(rightPanel.Width, rightPanel.Height);
            menuControl.Location = new System.Drawing.Point(0, 1);
            menuControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            menuControl.MenuItemClick += new MenuItemClickEventHandler(menuControl_MenuItemClick);
            
            this.rightPanel.Controls.Add(menuControl);
        }

        /// <summary>
        /// 当前的菜单项
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        void menuControl_MenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            // The menu titles are the keys InitControl and SearchTemplate use; each entry is told by
            // the last part of its key. A title that matches none of them does nothing.
            if (e.MenuData.Title.EndsWith("INVITED_RERUIT_TPL"))
            {
                // Storing the type as well as showing the editor means a later CallSeachClick
                // reopens this same view rather than the one chosen at construction.
                SetEmailTemplateType(EmailTemplateType.Invite);
                ShowDetailControl(invite);
            }
            else if (e.MenuData.Title.EndsWith("INTERVIEW_NOTIFI_TPL"))
            {
                SetEmailTemplateType(EmailTemplateType.Interview);
                ShowDetailControl(interView);
            }
            else if (e.MenuData.Title.EndsWith("EMPLOYE_WORK_TBL"))
            {
                SetEmailTemplateType(EmailTemplateType.Employ);
                ShowDetailControl(employ);
            }
            else if (e.MenuData.Title.EndsWith("EMPLOYE_RETIRE_TPL"))
            {
                SetEmailTemplateType(EmailTemplateType.Retir);
                // The literal must equal the Name set in RightInitRetir, since no constant is
                // declared for this kind.
                ShowDetailControl("Retir");
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void CallUpMenu(string currentInitTitle) 
        {
            // menuControl is assigned in the constructor, so this check matters only if CallUpMenu
            // runs before InitControl.
            if (this.menuControl != null)
            {
                foreach (MenuData data in this.menuControl.ContentMenuItems)
                {
                    // Titles are matched by substring against the full keys. None of the four keys
                    // is contained in another, so exactly one entry is marked and the other three
                    // are cleared.
                    if (data.Title.Contains(currentInitTitle))
                    {
                        data.IsAvailableState = true;
                    }
                    else
                    {
                        data.IsAvailableState = false;
                    }
                }
            }
        }
        #endregion

		#region
		/// <summary>
        /// 当前的邮件类型
		/// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		EmailTemplateType GetEmailTemplateType() 
		{
            return this.currentEmailTemplateType;
		}
		
		/// <summary>
		/// 设置邮件类型
		/// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		void SetEmailTemplateType( EmailTemplateType emailTemplateType) 
		{
            this.currentEmailTemplateType = emailTemplateType;
		}

        /// <summary>
        /// 邮件类型
        /// </summary>
        private EmailTemplateType currentEmailTemplateType;
		#endregion
        
        #region Methods
        /// <summary>
        /// 设置控件样式
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		private void setStyle()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer paints through an
            // off-screen buffer in one pass to limit flicker. ResizeRedraw repaints the whole
            // control on every resize.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true
                );
            // UpdateStyles applies the new style bits to the control straight away.
            UpdateStyles();
            DoubleBuffered = true;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
		private void EmailTemplateSettingControl_Load(object sender, System.EventArgs e)
		{
            // The editors must exist before SearchTemplate runs. ShowDetailControl only searches
            // controls already in rightCenterPanel, so on an empty panel nothing would appear.
            InitializeLayout();
            SearchTemplate();
		}

        /// <summary>
        /// This lets the hosting code re-show the current template kind. Because ShowDetailControl
        /// calls RefreshData on the control it shows, this also reloads that editor's data.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public void CallSeachClick() 
        {
            SearchTemplate();
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void SearchTemplate()
        {
            // Each case pairs the editor name with the menu key of the same kind, so the visible
            // editor and the marked menu entry stay in step.
            switch (GetEmailTemplateType()) { 
                case EmailTemplateType.Interview:
                    ShowDetailControl(interView);
                    CallUpMenu("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.INTERVIEW_NOTIFI_TPL");
                    break;
                case EmailTemplateType.Invite:
                    ShowDetailControl(invite);
                    CallUpMenu("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.INVITED_RERUIT_TPL");
                    break;
                case EmailTemplateType.Employ:
                    ShowDetailControl(employ);
                    CallUpMenu("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.EMPLOYE_WORK_TBL");
                    break;
                case EmailTemplateType.Retir:
                    ShowDetailControl("Retir");
                    CallUpMenu("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.EMPLOYE_RETIRE_TPL");
                    break;
                // Any enum value without its own case falls back to the Invite view and menu
                // entry.
                default:
                    ShowDetailControl(invite);
                    CallUpMenu("i3.ValueService.Explain.Interview.EmailTemplateManage.EmailTemplateSetting.INVITED_RERUIT_TPL");
                    
                    break;
            }
        }

        /// <summary>
        /// 初始化布局
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeLayout() 
		{
			// All four editors are added hidden and docked to fill the same panel, so only the one
			// ShowDetailControl makes visible is seen. The order of these calls sets only their
			// order in the Controls collection.
			RightInitInvite();
			RightInitInterView();
			RightInitEmployed();
			RightInitRetir();
		}
        
		[System.Diagnostics.DebuggerStepThrough()]
        private void RightInitInterView()
        {
            // The constructor argument sets the template kind this editor handles. The Name set
            // next is the only link ShowDetailControl uses to find it.
            EmailTemplateSettingDetailControl interViewEmail = new EmailTemplateSettingDetailControl(EmailTemplateType.Interview);
            interViewEmail.Name = interView;
            interViewEmail.Dock = DockStyle.Fill;
            interViewEmail.Visible = false;
            rightCenterPanel.Controls.Add(interViewEmail);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void RightInitInvite()
        {
            EmailTemplateSettingDetailControl emailInvite = new EmailTemplateSettingDetailControl(EmailTemplateType.Invite);
            emailInvite.Name = invite;
            emailInvite.Dock = DockStyle.Fill;
            emailInvite.Visible = false;
            rightCenterPanel.Controls.Add(emailInvite);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void RightInitRetir()
        {
            EmailTemplateSettingDetailControl emailInvite = new EmailTemplateSettingDetailControl(EmailTemplateType.Retir);
            // The name matches the "Retir" literals in the click handler and in SearchTemplate.
            emailInvite.Name = "Retir";
            emailInvite.Dock = DockStyle.Fill;
            emailInvite.Visible = false;
            rightCenterPanel.Controls.Add(emailInvite);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void RightInitEmployed()
        {
            EmailTemplateSettingDetailControl emailInvite = new EmailTemplateSettingDetailControl(EmailTemplateType.Employ);
            // The employ constant ties this editor to the EMPLOYE_WORK_TBL menu entry and the
            // Employ case.
            emailInvite.Name = employ;
            emailInvite.Dock = DockStyle.Fill;
            emailInvite.Visible = false;
            rightCenterPanel.Controls.Add(emailInvite);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void ShowDetailControl(string name)
        {
            // Non-editor children, such as the divider line, are skipped. A name that matches no
            // editor leaves all four hidden.
            foreach (object ctrl in this.rightCenterPanel.Controls)
            {
                if (ctrl is EmailTemplateSettingDetailControl)
                {
                    // Only the editor being shown is refreshed. Hidden editors keep their data
                    // until they are next selected.
                    if ((ctrl as EmailTemplateSettingDetailControl).Name == name)
                    {
                        (ctrl as EmailTemplateSettingDetailControl).Visible = true;
                        (ctrl as EmailTemplateSettingDetailControl).RefreshData();
                    }
                    else
                    {
                        (ctrl as EmailTemplateSettingDetailControl).Visible = false;
                    }
                }
            }
        }
		#endregion
        #region Override Methods
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
