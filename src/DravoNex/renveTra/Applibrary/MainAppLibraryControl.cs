/*
 * Hosts a tab control whose single page holds an AppToolControl, plus a top-right label. The
 * constructor builds the layout and wires the label so that a click logs the click and posts the
 * current user's credentials to a configured page. It then fills the page with the tool control,
 * wraps the tab control in ExtTabControlGarvilia and applies the current skin. The label's colour
 * then follows SkinManager's SkinChanged event until Dispose unsubscribes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DravoNex.renveTra.Utilities;
using System.Configuration;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Applibrary
{
    public class MainAppLibraryControl : UserControl
    {
        private AppToolControl _toolControl;

        public ExtTabControlGarvilia tools_TabControlEx;

        public MainAppLibraryControl()
        {
            InitializeComponent();
            // UserManager.CurrentUser is read when the label is clicked, not at construction, so
            // the click uses whoever is logged in at that moment.
            this.extLabel5.Click += delegate(object sender, EventArgs e)
            {
                LogFactory.WriteClickLog(DataPointTypeEnum.T_ABT_4CWJGL,
                    UserManager.CurrentUser.UserId);
                HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl,
                    ConfigurationManager.AppSettings["XERPHRMPageUrl"],
                    ResV2.LoginKey, UserManager.CurrentUser.UserName,
                    UserManager.CurrentUser.no_md5_password);
            };
            this.extLabel5.Visible = true;
            this.extLabel5.BringToFront();
            // Must run after InitializeComponent, because it sizes the tool control from tp_SYS
            // and adds it to that page.
            this.StartControl();
         
            this.tools_TabControlEx = new ExtTabControlGarvilia(this.tools_TabControl, 140, 80);
            this.tools_TabControlEx.Add();
            this.SkinChanged();
            // The direct call above colours the label now, and this subscription recolours it on
            // every later skin change.
            SkinManager.Instance.SkinChanged += this.SkinChanged;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void SkinChanged(object sender, SkinChangedEventArgs e)
        {
            this.SkinChanged();
        }

        private void SkinChanged()
        {
            SkinMapping skin = SkinManager.Instance.GetCanUseCurrentSkinMapping(this.DesignMode);
            this.extLabel5.ForeColor = skin.FormSkin.ToolBarBoxTextColor.Value;
        }

        void StartControl()
        {
            this._toolControl = new AppToolControl();
            this._toolControl.ParentControl = this;
            this._toolControl.Anchor =
                AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Width is 15 pixels wider than the page, e.g. 1011 for the 996-pixel tp_SYS.
            // Anchoring on all sides keeps that offset as the page resizes.
            this._toolControl.Size = new System.Drawing.Size(
                tp_SYS.Width + 15,
                tp_SYS.Height);
            this._toolControl.Location = new System.Drawing.Point(0, 0);
            this._toolControl.Visible = true;
            this.tp_SYS.Controls.Add(this._toolControl);
            this._toolControl.Navigate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SkinManager.Instance.SkinChanged -= this.SkinChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tools_TabControl = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.tp_SYS = new System.Windows.Forms.TabPage();
            this.extLabel5 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.tools_TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tools_TabControl
            // 
            this.tools_TabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tools_TabControl.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tools_TabControl.BackColor = System.Drawing.Color.Transparent;
            this.tools_TabControl.BorderColor = System.Drawing.Color.FromArgb(181, 204, 220);
            this.tools_TabControl.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.tools_TabControl.Controls.Add(this.tp_SYS);
            this.tools_TabControl.CurrentMouseTabPage = null;
            this.tools_TabControl.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.tools_TabControl.FirstTabPageLeft = 10;
            this.tools_TabControl.FuncGetCloseBoxRect = null;
            this.tools_TabControl.HeaderBorderColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.tools_TabControl.IsHeaderBorderVisible = false;
            this.tools_TabControl.IsPagesImageBackground = false;
            this.tools_TabControl.IsSpaceByBaseControl = false;
            this.tools_TabControl.ItemSize = new System.Drawing.Size(120, 30);
            this.tools_TabControl.Location = new System.Drawing.Point(0, 5);
            this.tools_TabControl.Name = "tools_TabControl";
            this.tools_TabControl.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.tools_TabControl.RightColseBoxOffset = new System.Drawing.Size(0, 0);
            this.tools_TabControl.SelectedExtTab = this.tp_SYS;
            this.tools_TabControl.SelectedIndex = 0;
            this.tools_TabControl.Size = new System.Drawing.Size(1004, 542);
            this.tools_TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tools_TabControl.TabIndex = 2;
            this.tools_TabControl.TabPageSpace = 4;
            this.tools_TabControl.TabPageTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tools_TabControl.TabPageTextSelectedColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tools_TabControl.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            // 
            // tp_SYS
            // 
            this.tp_SYS.BackColor = System.Drawing.Color.White;
            this.tp_SYS.Location = new System.Drawing.Point(4, 34);
            this.tp_SYS.Margin = new System.Windows.Forms.Padding(0);
            this.tp_SYS.Name = "tp_SYS";
            this.tp_SYS.Size = new System.Drawing.Size(996, 504);
            this.tp_SYS.TabIndex = 0;
            this.tp_SYS.Text = "人事系统";
            // 
            // extLabel5
            // 
            this.extLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.extLabel5.AutoSize = true;
            this.extLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extLabel5.FixedSize = false;
            this.extLabel5.ForeColor = System.Drawing.Color.White;
            this.extLabel5.IsPaintingByControl = true;
            this.extLabel5.LineDistance = 5;
            this.extLabel5.Location = new System.Drawing.Point(943, 12);
            this.extLabel5.Name = "extLabel5";
            this.extLabel5.Size = new System.Drawing.Size(41, 12);
            this.extLabel5.TabIndex = 63;
            this.extLabel5.Text = "人事管理";
            // 
            // MainAppLibraryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extLabel5);
            this.Controls.Add(this.tools_TabControl);
            this.Name = "MainAppLibraryControl";
            this.Size = new System.Drawing.Size(1004, 542);
            this.tools_TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.TabControls.ExtTabControl tools_TabControl;
        private System.Windows.Forms.TabPage tp_SYS;
        private DravoNex.renveTra.Controls.ExtLabel extLabel5;
    }
}
