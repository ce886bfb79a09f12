/*
 * Shows a fixed-size settings dialog with two tabs. The first tab holds a SiteControl built for
 * the given site name, and the second holds an EmailSettingListControl. Each constructor runs the
 * designer setup, then LoadForm to create and place these controls, then applies double-buffered
 * painting. Callers choose or drop the email tab through EmailActive and EmailVisible. On close,
 * if the site control reports changes, the form broadcasts a site-setting change and passes the
 * selected site mappings' titles to AddinManager as home sites.
 */
using System;
using System.Linq;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.AddinAccess;
using System.Windows.Forms;
using System.Drawing;

namespace DravoNex.renveTra.SiteManagement
{
    public class SettingForm : ExtForm {
        private EmailSettingListControl _emailSettingControl;
        private SiteControl _siteControl;
        /// <summary>
        /// Passed to the SiteControl in LoadForm, and it stays empty when the parameterless
        /// constructor is used.
        /// </summary>
        private string _siteName = "";

        #region Designer

        private System.ComponentModel.IContainer _components;
        private DravoNex.renveTra.TabControls.ExtTabControl _tabControl;
        private DravoNex.renveTra.TabControls.ExtTabPage _settingTabPage;
        private DravoNex.renveTra.TabControls.ExtTabPage _emailTabPage;

        #region Constructor / Component Dispose
        public SettingForm() {
           
            InitializeComponent();
            LoadForm();
            BFormDraw();
        }
        public SettingForm(string SiteName) {
            
                // Must be assigned before LoadForm runs, because LoadForm reads it only once, when
                // it constructs the SiteControl.
                _siteName = SiteName;
            InitializeComponent();
            LoadForm();
            BFormDraw();
        }

        private void BFormDraw()
        {
            // Turns on owner painting with double buffering and repainting on resize, after the
            // child controls already exist.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
       
        /// <summary>
        /// Depends on InitializeComponent having already created the tab control and both tab pages
        /// it fills.
        /// </summary>
        public void LoadForm() {
              
                 // Enlarges the area the tab control reports for its pages, so page content
                 // reaches nearer its edges. For example, a rectangle at (4, 34) of size 682 by
                 // 401 becomes (1, 31) of size 688 by 406.
                 this._tabControl.GetDisplayRectangle += rect =>
                { rect.X -= 3; rect.Y -= 3; rect.Height += 5; rect.Width += 6; return rect; };
    

             _emailSettingControl = new EmailSettingListControl(true, false);
            _emailSettingControl.Dock = DockStyle.Fill;
            _emailSettingControl.BackColor = Color.Transparent;
            _emailTabPage.Controls.Add(_emailSettingControl);
            
            _siteControl = new SiteControl(_siteName);
           
            _siteControl.Location = new System.Drawing.Point(0, 0);
            _siteControl.Dock = DockStyle.Fill;
            _siteControl.Name = "siteControl1";
            _siteControl.TabIndex = 0;
          
            _settingTabPage.Controls.Add(_siteControl);
           
        }

        /// <summary>
        /// True when the email page is the selected tab. Setting it selects either the email page
        /// or the settings page and updates oldSelectPage to that same page.
        /// </summary>
        public bool EmailActive {
            get {
                return (_emailTabPage == _tabControl.SelectedTab);
            }
            set {
                if (value)
                {
                    _tabControl.SelectedExtTab = this._emailTabPage;
                    _tabControl.oldSelectPage = this._emailTabPage;
                }
                else
                {
                    _tabControl.SelectedExtTab = this._settingTabPage;
                    _tabControl.oldSelectPage = this._settingTabPage;
                }
            }
        }

        /// <summary>
        /// The getter checks only that the _emailTabPage field is non-null, not whether the page is
        /// still in TabPages.
        /// </summary>
        public bool EmailVisible {
            get {
                return (_emailTabPage == null)?false :true ;
            }
            set
            {
                if (value)
                {
                    _tabControl.SelectedExtTab = this._settingTabPage;
                    _tabControl.oldSelectPage = this._settingTabPage;                   
                }
                else
                {
                    // Index 1 is the email page because InitializeComponent adds the settings page
                    // first and the email page second, and the settings page is then selected.
                    this._tabControl.TabPages.RemoveAt(1);
                    _tabControl.SelectedExtTab = this._settingTabPage;
                    _tabControl.oldSelectPage = this._settingTabPage;
                }
            }
        }

        /// <summary>
        /// Read straight from the SiteControl, and OnClosed uses it to decide whether to pass
        /// changes on.
        /// </summary>
        public bool SitesUpdated {
            get {
                return _siteControl.Updated;
            }
        }

        /// <summary>
        /// Runs the base close handling first. Only when sites changed does it notify listeners and
        /// send the titles of the selected site mappings as home sites, and with no selected
        /// mappings an empty array is sent.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);

            if (this.SitesUpdated) {
                AppManager.SendSettingChange(e, new AppManager.CommanEventArgs(AppManager.CommanArgs.ChangeSiteSetting, null, null));
                var mappings = SiteManager.GetSelectedSiteMappings().ToList();
                var homeSites = mappings.Select(sm => sm.Title).ToArray();
                AddinManager.UpdateHomeSites(homeSites);
            }
        }

        /// <summary>
        /// Disposes the designer container when releasing managed resources, then lets the base
        /// form release its own.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (_components != null)) {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

      

       
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this._tabControl = new DravoNex.renveTra.TabControls.ExtTabControl();
            this._settingTabPage = new DravoNex.renveTra.TabControls.ExtTabPage();
            this._emailTabPage = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.ContentPanel.SuspendLayout();
            this._tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this._tabControl);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Padding = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(696, 448);
            // 
            // _tabControl
            // 
            this._tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this._tabControl.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this._tabControl.BackColor = System.Drawing.Color.Transparent;
            this._tabControl.BorderColor = System.Drawing.Color.Gray;
            this._tabControl.CloseBoxSize = new System.Drawing.Size(17, 17);
            this._tabControl.Controls.Add(this._settingTabPage);
            this._tabControl.Controls.Add(this._emailTabPage);
            this._tabControl.CurrentMouseTabPage = null;
            this._tabControl.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FirstTabPageLeft = 10;
            this._tabControl.FuncGetCloseBoxRect = null;
            this._tabControl.HeaderBorderColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this._tabControl.IsHeaderBorderVisible = false;
            this._tabControl.IsPagesImageBackground = false;
            this._tabControl.IsSpaceByBaseControl = false;
            this._tabControl.ItemSize = new System.Drawing.Size(106, 30);
            this._tabControl.Location = new System.Drawing.Point(3, 3);
            this._tabControl.Name = "HaPk8vHdmw";
            this._tabControl.Padding = new System.Drawing.Point(20, 3);
            this._tabControl.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007Blue;
            this._tabControl.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this._tabControl.SelectedExtTab = this._emailTabPage;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(690, 439);
            this._tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this._tabControl.TabIndex = 0;
            this._tabControl.TabPageSpace = 4;
            this._tabControl.TabPageTextColor = System.Drawing.Color.Black;
            this._tabControl.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this._tabControl.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            // 
            // _settingTabPage
            // 
            this._settingTabPage.BackColor = System.Drawing.Color.White;
            this._settingTabPage.Location = new System.Drawing.Point(4, 34);
            this._settingTabPage.Name = "OeDkq5R79Z";
            this._settingTabPage.Size = new System.Drawing.Size(682, 401);
            this._settingTabPage.TabIndex = 0;
            this._settingTabPage.Text = "환경 설정";
            // 
            // _emailTabPage
            // 
            this._emailTabPage.BackColor = System.Drawing.Color.White;
            this._emailTabPage.Location = new System.Drawing.Point(4, 34);
            this._emailTabPage.Name = "AYvknNwnyy";
            this._emailTabPage.Size = new System.Drawing.Size(682, 401);
            this._emailTabPage.TabIndex = 1;
            this._emailTabPage.Text = "EMail 설정";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.IsStateBarVisible = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "실적설정";
            this.ShowInTaskbar = false;
            this.StateBarHeight = 6;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.White;
            this.Text = "환경설정";
            this.ContentPanel.ResumeLayout(false);
            this._tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

      
        #endregion
        #endregion
    }
}
