/*
 * Builds a settings page with a menu column of three entries on the left and a content panel on
 * the right that holds three pages, one visible at a time. The constructor lays out the designer
 * controls, gives the menu icons and selects the first entry, creates the pages inside pnlContent,
 * then shows the interviewer page. Each menu click calls ShowControl to swap the visible page and
 * ShowMenu to move the highlight, so the two stay in step. The page fields are the location page
 * in talentListControl, the interviewer page in talentInfoBaseControl and the company page in
 * talentEngineControl.
 */
using DravoNex.renveTra.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public class InterviewSettingControl : UserControl
    {
        #region 菜单
        /// <summary>
        /// 面试地点管理
        /// </summary>
        InterviewLocationManageControl talentListControl = null;
        /// <summary>
        /// 面试官设置
        /// </summary>
        InterviewerManageControl talentInfoBaseControl = null;

        /// <summary>
        /// 公司信息设置
        /// </summary>
        CompanyInfoManageControl talentEngineControl = null;

        #endregion
        /// <summary>
        /// Only ShowPanel reads these values, and the constructor is its only caller, always with
        /// InterviewerSet.
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// 面试官设置
            /// </summary>
            InterviewerSet = 0,
            /// <summary>
            /// 面试地点设置
            /// </summary>
            InterviewLocationSet = 1,
            /// <summary>
            /// 公司信息设置
            /// </summary>
            CompanyInfoSet = 2
        }
        public InterviewSettingControl()
        {
            // Must come first: InitBtn and InitContent use imgInterviewer and pnlContent, which
            // are created here and would be null before it.
            InitializeComponent();
            // ShowMenu touches only the menu items, so this can run before the pages exist.
            this.InitBtn();
            this.InitContent(); //初始化子菜单
            // Must run after InitContent: before the pages are added, pnlContent holds no children
            // and nothing would be shown.
            this.ShowPanel(EventType.InterviewerSet);
            this.InitGraphics();
        }
        private void InitGraphics()
        {
            // Painting fully in WM_PAINT with double buffering avoids flicker when the transparent
            // panels redraw on resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style bits just changed so they take effect on the existing control.
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Assigns the normal and selected icons to each menu entry, since the designer leaves
        /// DefaultImage and FocusImage null; then marks the first entry as selected to match the
        /// page shown at startup.
        /// </summary>
        private void InitBtn()
        {
            //面试官设置
            this.imgInterviewer.DefaultImage = ResV2.面试官16x16;
            this.imgInterviewer.FocusImage = ResV2.面试官选中16x16;
            //面试地点管理
            this.imgLocationManage.DefaultImage = ResV2.面试地点16x16;
            this.imgLocationManage.FocusImage = ResV2.面试地点选中16x16;
            //公司信息设置
            this.imgCompanyInfo.DefaultImage = ResV2.公司信息16x16;
            this.imgCompanyInfo.FocusImage = ResV2.公司信息选中16x16;
            // Matches the InterviewerSet page chosen in the constructor; changing the startup page
            // means changing both.
            this.ShowMenu(imgInterviewer);
        }
        private void InitContent()
        {
            #region 菜单

            // Each page starts hidden and docked to fill pnlContent, so none shows until
            // ShowControl makes one visible.
            talentListControl = new InterviewLocationManageControl();
            talentListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            talentListControl.Name = "面试地点管理";
            talentListControl.Visible = false;
            this.pnlContent.Controls.Add(talentListControl);
            //
            // talentInfoBaseControl
            //
            talentInfoBaseControl = new InterviewerManageControl();
            talentInfoBaseControl.Dock = System.Windows.Forms.DockStyle.Fill;
            talentInfoBaseControl.Name = "面试官设置";
            talentInfoBaseControl.Visible = false;
            this.pnlContent.Controls.Add(talentInfoBaseControl);
            //
            // talentEngineControl
            //
            talentEngineControl = new CompanyInfoManageControl();
            talentEngineControl.Dock = System.Windows.Forms.DockStyle.Fill;
            talentEngineControl.Name = "公司信息设置";
            talentEngineControl.Visible = false;
            this.pnlContent.Controls.Add(talentEngineControl);

            #endregion
        }


        /// <summary>
        /// The menu clicks do not go through here, so the Text set below is only applied at
        /// startup; the clicks call ShowControl and ShowMenu directly.
        /// </summary>
        private void ShowPanel(EventType panelType = EventType.InterviewerSet)
        {
            // A value outside the three cases matches no branch and leaves both the pages and Text
            // unchanged.
            switch (panelType)
            {
                case EventType.InterviewerSet:
                    //面试官设置
                    this.ShowControl(talentInfoBaseControl);
                    this.Text = "面试官设置";
                    break;
                case EventType.InterviewLocationSet:
                    //面试地点管理
                    this.ShowControl(talentListControl);
                    this.Text = "人才列表";
                    break;
                case EventType.CompanyInfoSet:
                    //公司信息设置
                    this.ShowControl(talentEngineControl);
                    this.Text = "人才引擎";
                    break;
            }
        }


        /// <summary>
        /// Makes exactly one child of pnlContent visible and hides every other one. Passing a
        /// control that is not in pnlContent hides all pages.
        /// </summary>
        private void ShowControl(Control control)
        {
            foreach (Control c in this.pnlContent.Controls)
            {
                // Compares references. For example, with the location page passed, that page
                // becomes visible and the interviewer and company pages are hidden.
                c.Visible = c == control;
            }
        }

        /// <summary>
        /// Each click handler calls both helpers with the matching page and menu entry; calling
        /// only one would leave the highlight and the visible page out of step.
        /// </summary>
        private void imgInterviewer_Click(object sender, EventArgs e)
        {
            //面试官设置
            this.ShowControl(talentInfoBaseControl);
            this.ShowMenu(imgInterviewer);
        }

        private void imgLocationManage_Click(object sender, EventArgs e)
        {
            this.ShowControl(talentListControl);
            this.ShowMenu(imgLocationManage);
        }

        private void imgCompanyInfo_Click(object sender, EventArgs e)
        {
            this.ShowControl(talentEngineControl);
            this.ShowMenu(imgCompanyInfo);
        }

        /// <summary>
        /// Keeps exactly one of the three entries in Focus status and resets the others to Default;
        /// an item outside the list leaves all three at Default.
        /// </summary>
        private void ShowMenu(DravoNex.renveTra.HR.Controls.MenuItemControl item)
        {
            // The list is rebuilt on every call from the three designer items, so it always holds
            // exactly these entries.
            var s = new List<DravoNex.renveTra.HR.Controls.MenuItemControl>();
            s.Add(imgInterviewer);
            s.Add(imgLocationManage);
            s.Add(imgCompanyInfo);

            foreach (var item1 in s)
            {
                if (item1.Equals(item))
                {
                    item1.Status = DravoNex.renveTra.HR.Enums.MenuStatus.Focus;
                }
                else
                {
                    item1.Status = DravoNex.renveTra.HR.Enums.MenuStatus.Default;
                }
            }
        }

        /// <summary>
        /// Draws a one-pixel border around the menu column, since the panel itself is transparent.
        /// </summary>
        private void extPanel1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every paint of extPanel1 and draws a solid line along the edges of its full
            // client rectangle.
            ControlPaint.DrawBorder(e.Graphics, extPanel1.ClientRectangle, Color.FromArgb(164, 193, 211), ButtonBorderStyle.Solid);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// extPanel1 is the left menu column holding the three entries; pnlContent holds the pages.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
        private DravoNex.renveTra.Controls.ExtPanel pnlContent;
        private DravoNex.renveTra.HR.Controls.MenuItemControl imgCompanyInfo;
        private DravoNex.renveTra.HR.Controls.MenuItemControl imgLocationManage;
        private DravoNex.renveTra.HR.Controls.MenuItemControl imgInterviewer;

        /// <summary>
        /// base.Dispose also disposes child controls, which includes the three pages because they
        /// sit in pnlContent.Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlContent is added before extPanel1, so extPanel1 is docked first and takes the left
        /// 189 pixels, and pnlContent fills the rest. The entries are 40 high at y 0, 39 and 78, so
        /// neighbours overlap by one pixel. Only imgInterviewer starts in Focus, which agrees with
        /// InitBtn.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterviewSettingControl));
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.imgCompanyInfo = new DravoNex.renveTra.HR.Controls.MenuItemControl();
            this.imgLocationManage = new DravoNex.renveTra.HR.Controls.MenuItemControl();
            this.imgInterviewer = new DravoNex.renveTra.HR.Controls.MenuItemControl();
            this.pnlContent = new DravoNex.renveTra.Controls.ExtPanel();
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.Controls.Add(this.imgCompanyInfo);
            this.extPanel1.Controls.Add(this.imgLocationManage);
            this.extPanel1.Controls.Add(this.imgInterviewer);
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Size = new System.Drawing.Size(189, 420);
            this.extPanel1.TabIndex = 0;
            this.extPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.extPanel1_Paint);
            // 
            // imgCompanyInfo
            // 
            this.imgCompanyInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.imgCompanyInfo.BackgroundImage = (System.Drawing.Image)resources.GetObject("imgCompanyInfo.BackgroundImage");
            this.imgCompanyInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgCompanyInfo.BorderColor = System.Drawing.Color.FromArgb(215, 226, 244);
            this.imgCompanyInfo.BorderDirction = DravoNex.renveTra.HR.Enums.BorderDirection.None;
            this.imgCompanyInfo.BorderWidth = 1;
            this.imgCompanyInfo.Count = 0;
            this.imgCompanyInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCompanyInfo.DefaultBackImage = (System.Drawing.Image)resources.GetObject("imgCompanyInfo.DefaultBackImage");
            this.imgCompanyInfo.DefaultFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgCompanyInfo.DefaultImage = null;
            this.imgCompanyInfo.Distance = 10;
            this.imgCompanyInfo.FocusFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgCompanyInfo.FocusImage = null;
            this.imgCompanyInfo.FoucsBackImage = (System.Drawing.Image)resources.GetObject("imgCompanyInfo.FoucsBackImage");
            this.imgCompanyInfo.IconLocation = new System.Drawing.Point(35, 13);
            this.imgCompanyInfo.IconSize = new System.Drawing.Size(16, 16);
            this.imgCompanyInfo.IsShowIcon = true;
            this.imgCompanyInfo.IsShowNumber = false;
            this.imgCompanyInfo.Location = new System.Drawing.Point(1, 78);
            this.imgCompanyInfo.Name = "imgCompanyInfo";
            this.imgCompanyInfo.NumberColor = System.Drawing.Color.Red;
            this.imgCompanyInfo.Size = new System.Drawing.Size(187, 40);
            this.imgCompanyInfo.Space = 2;
            this.imgCompanyInfo.Space2 = -1;
            this.imgCompanyInfo.Status = DravoNex.renveTra.HR.Enums.MenuStatus.Default;
            this.imgCompanyInfo.TabIndex = 8;
            this.imgCompanyInfo.Title = "公司信息设置";
            this.imgCompanyInfo.TitleColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this.imgCompanyInfo.Click += new System.EventHandler(this.imgCompanyInfo_Click);
            // 
            // imgLocationManage
            // 
            this.imgLocationManage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.imgLocationManage.BackgroundImage = (System.Drawing.Image)resources.GetObject("imgLocationManage.BackgroundImage");
            this.imgLocationManage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgLocationManage.BorderColor = System.Drawing.Color.FromArgb(215, 226, 244);
            this.imgLocationManage.BorderDirction = DravoNex.renveTra.HR.Enums.BorderDirection.None;
            this.imgLocationManage.BorderWidth = 1;
            this.imgLocationManage.Count = 0;
            this.imgLocationManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgLocationManage.DefaultBackImage = (System.Drawing.Image)resources.GetObject("imgLocationManage.DefaultBackImage");
            this.imgLocationManage.DefaultFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgLocationManage.DefaultImage = null;
            this.imgLocationManage.Distance = 10;
            this.imgLocationManage.FocusFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgLocationManage.FocusImage = null;
            this.imgLocationManage.FoucsBackImage = (System.Drawing.Image)resources.GetObject("imgLocationManage.FoucsBackImage");
            this.imgLocationManage.IconLocation = new System.Drawing.Point(35, 13);
            this.imgLocationManage.IconSize = new System.Drawing.Size(16, 16);
            this.imgLocationManage.IsShowIcon = true;
            this.imgLocationManage.IsShowNumber = false;
            this.imgLocationManage.Location = new System.Drawing.Point(1, 39);
            this.imgLocationManage.Name = "imgLocationManage";
            this.imgLocationManage.NumberColor = System.Drawing.Color.Red;
            this.imgLocationManage.Size = new System.Drawing.Size(187, 40);
            this.imgLocationManage.Space = 2;
            this.imgLocationManage.Space2 = -1;
            this.imgLocationManage.Status = DravoNex.renveTra.HR.Enums.MenuStatus.Default;
            this.imgLocationManage.TabIndex = 7;
            this.imgLocationManage.Title = "面试地点管理";
            this.imgLocationManage.TitleColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this.imgLocationManage.Click += new System.EventHandler(this.imgLocationManage_Click);
            // 
            // imgInterviewer
            // 
            this.imgInterviewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.imgInterviewer.BackgroundImage = (System.Drawing.Image)resources.GetObject("imgInterviewer.BackgroundImage");
            this.imgInterviewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgInterviewer.BorderColor = System.Drawing.Color.FromArgb(215, 226, 244);
            this.imgInterviewer.BorderDirction = DravoNex.renveTra.HR.Enums.BorderDirection.None;
            this.imgInterviewer.BorderWidth = 1;
            this.imgInterviewer.Count = 0;
            this.imgInterviewer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgInterviewer.DefaultBackImage = (System.Drawing.Image)resources.GetObject("imgInterviewer.DefaultBackImage");
            this.imgInterviewer.DefaultFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgInterviewer.DefaultImage = null;
            this.imgInterviewer.Distance = 10;
            this.imgInterviewer.FocusFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.imgInterviewer.FocusImage = null;
            this.imgInterviewer.FoucsBackImage = (System.Drawing.Image)resources.GetObject("imgInterviewer.FoucsBackImage");
            this.imgInterviewer.IconLocation = new System.Drawing.Point(35, 13);
            this.imgInterviewer.IconSize = new System.Drawing.Size(16, 16);
            this.imgInterviewer.IsShowIcon = true;
            this.imgInterviewer.IsShowNumber = false;
            this.imgInterviewer.Location = new System.Drawing.Point(1, 0);
            this.imgInterviewer.Name = "imgInterviewer";
            this.imgInterviewer.NumberColor = System.Drawing.Color.Red;
            this.imgInterviewer.Size = new System.Drawing.Size(187, 40);
            this.imgInterviewer.Space = 2;
            this.imgInterviewer.Space2 = -1;
            this.imgInterviewer.Status = DravoNex.renveTra.HR.Enums.MenuStatus.Focus;
            this.imgInterviewer.TabIndex = 6;
            this.imgInterviewer.Title = "面试官设置";
            this.imgInterviewer.TitleColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this.imgInterviewer.Click += new System.EventHandler(this.imgInterviewer_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(189, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(565, 420);
            this.pnlContent.TabIndex = 1;
            // 
            // InterviewSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.extPanel1);
            this.Name = "InterviewSettingControl";
            this.Size = new System.Drawing.Size(754, 420);
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
