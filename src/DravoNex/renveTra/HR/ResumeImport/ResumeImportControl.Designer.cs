#region

using System;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.SkinLoader;

#endregion

namespace DravoNex.renveTra.HR.ResumeImport
{
    /// <summary>
    /// 简历导入界面设计类
    /// </summary>
    public class ResumeImportControl : UserControl
    {
        #region 字段

        /// <summary>
        /// 本地文件导入界面控件
        /// </summary>
        private static FileImportControl fileImportControl;

        /// <summary>
        /// 电子邮件导入界面控件
        /// </summary>
        private static EmailImportControl emailImportControl;

        /// <summary>
        /// 简历指派控制界面控件
        /// </summary>
        private static ManualCreateControl resumeAssignControl;

        /// <summary>
        /// 选择邮件导入
        /// </summary>
        private int isSelectEmailImport = -1;

        /// <summary>
        /// 设计器组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region 控件

        /// <summary>
        /// 简历导入TabControlEx
        /// </summary>
        public TabControls.ExtTabControlGarvilia resumeImport_TabControlEx;

        /// <summary>
        /// 简历导入选项卡
        /// </summary>
        private TabControls.ExtTabControl extTabControl_ResumeImport;

        /// <summary>
        /// 本地文件导入页
        /// </summary>
        private System.Windows.Forms.TabPage extTabPage0;

        /// <summary>
        /// 邮箱导入页
        /// </summary>
        private System.Windows.Forms.TabPage extTabPage1;

        /// <summary>
        /// 手动创建页
        /// </summary>
        private System.Windows.Forms.TabPage extTabPage2;

        /// <summary>
        /// 标题图标
        /// </summary>
        private ExtPictureBox extPictureBox_Icon;

        /// <summary>
        /// 标题文本
        /// </summary>
        private ExtLabel extLabel_Title;

        #region SelectEmailImport属性,选择邮箱导入数据

        /// <summary>
        /// 选择邮箱导入数据
        /// </summary>
        public int SelectEmailImport
        {
            get { return this.isSelectEmailImport; }
            set
            {
                this.isSelectEmailImport = value;
                if (value == 1)
                {
                    this.extTabControl_ResumeImport.SelectedExtTab = this.extTabPage1;
                }
                else
                {
                    this.extTabControl_ResumeImport.SelectedExtTab = this.extTabPage0;
                }
            }
        }
        #endregion
        #endregion

        #region 构造方法

        /// <summary>
        /// 简历导入控件构造方法
        /// </summary>
        public ResumeImportControl()
        {
            this.isSelectEmailImport = -1;

            this.InitializeComponent();
            this.AddControlHandler();
            this.AddControlHandler2();
            this.AddControlHandler3();
            resumeImport_TabControlEx = new TabControls.ExtTabControlGarvilia(extTabControl_ResumeImport, 140, 80);
            resumeImport_TabControlEx.Add();
            // 设置文本
            this.extLabel_Title.Text = "资源下载";
            // 设置图标
            this.extPictureBox_Icon.Image = DravoNex.renveTra.Resources.ResV2.text16x16;
            //注册事件
            this.extLabel_Title.Click += this.extLabel_Title_Click;
            // 加载皮肤
            this.SetSkinValue();
            // 订阅皮肤切换会引发的事件
            SkinManager.Instance.SkinChanged += new SkinChangedEventHandler(this.Instance_SkinChanged);
            //提高画图效率
            this.SetStyle(
                    ControlStyles.UserPaint
                        | ControlStyles.ResizeRedraw
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.OptimizedDoubleBuffer,
                    true);
            //提高画图效率
            this.UpdateStyles();
        }


        /// <summary>
        /// 切换皮肤事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Instance_SkinChanged(object sender, SkinChangedEventArgs e)
        {
            this.SetSkinValue();
        }

        /// <summary>
        /// 加载皮肤数据
        /// </summary>
        private void SetSkinValue()
        {
            SkinMapping mapping = SkinManager.Instance.GetCanUseCurrentSkinMapping(this.DesignMode);
            this.extLabel_Title.ForeColor = mapping.FormSkin.ToolBarBoxTextColor.Value;
        }


        #endregion

        #region 方法

        #region AddControlHandler
        
        /// <summary>
        /// 初始化控件-本地文件导入控件
        /// </summary>
        private void AddControlHandler()
        {
            if (fileImportControl == null || fileImportControl.IsDisposed || fileImportControl.Parent != this.extTabPage0)
            {
                fileImportControl = new FileImportControl();
                fileImportControl.BackColor = System.Drawing.Color.Transparent;
                fileImportControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.extTabPage0.Controls.Add(fileImportControl);
            }
        }

        /// <summary>
        /// 初始化控件-邮箱导入控件
        /// </summary>
        private void AddControlHandler2()
        {
            if (emailImportControl == null || emailImportControl.IsDisposed || emailImportControl.Parent != this.extTabPage1)
            {
                emailImportControl = new EmailImportControl();
                emailImportControl.BackColor = System.Drawing.Color.Transparent;
                emailImportControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.extTabPage1.Controls.Add(emailImportControl);
            }
        }

        /// <summary>
        /// 初始化控件-手动创建简历控件
        /// </summary>
        private void AddControlHandler3()
        {
            if (resumeAssignControl == null || resumeAssignControl.IsDisposed || resumeAssignControl.Parent != this.extTabPage2)
            {
                resumeAssignControl = new ManualCreateControl();
                resumeAssignControl.BackColor = System.Drawing.Color.Transparent;
                resumeAssignControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.extTabPage2.Controls.Add(resumeAssignControl);
            }
        }
        
        #endregion

        #endregion

        #region 事件

        #region resumeImport_TabControlEx_SelectedIndexChanged图标切换事件
        private void resumeImport_TabControlEx_SelectedIndexChanged(object sender, EventArgs e)
        {

            #region 切换tab图标以及标题

            if (this.extTabPage1 == this.extTabControl_ResumeImport.SelectedExtTab)
            {
                this.extPictureBox_Icon.Visible = true;
                this.extLabel_Title.Visible = true;
                this.extLabel_Title.Text = "投递日志";
                this.extPictureBox_Icon.Image = DravoNex.renveTra.Resources.ResV3.管理招聘分类图标16x16;
            }
            else if (this.extTabPage0 == this.extTabControl_ResumeImport.SelectedExtTab)
            {
                this.extPictureBox_Icon.Visible = true;
                this.extLabel_Title.Visible = true;
                this.extLabel_Title.Text = "资源下载";
                this.extPictureBox_Icon.Image = DravoNex.renveTra.Resources.ResV2.text16x16;
            }
            else
            {
                this.extPictureBox_Icon.Visible = false;
                this.extLabel_Title.Visible = false;
            }
            #endregion
        }
        #endregion

        #region extLabel_Title_Click标题点击事件

        private void extLabel_Title_Click(object sender, EventArgs e)
        { 
            {
                if (this.extLabel_Title.Text == "投递日志")
                {
                    //记录点击日志
                    DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DravoNex.renveTra.Entities.DataPointTypeEnum.ResumeImportMailSettingClick, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
                    //跳转
                    renveTra.HR.ResumeImport.EMail.NewReceiveMailSettingForm newSettingForm = new EMail.NewReceiveMailSettingForm(false);
                    newSettingForm.Text = this.extLabel_Title.Text;
                    newSettingForm.ShowDialog(this);
                }
            }

            {
                if (this.extLabel_Title.Text == "资源下载")
                {
                    //记录点击日志
                    DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DravoNex.renveTra.Entities.DataPointTypeEnum.ResumeImportParseLogClick, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
                    //跳转
                    renveTra.HR.ResumeImport.LocalFile.FileImportLogForm fileformlog = new LocalFile.FileImportLogForm();
                    fileformlog.Text = this.extLabel_Title.Text;
                    fileformlog.ShowDialog(this);
                } 
            }
        }

        #endregion
        
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            SkinManager.Instance.SkinChanged -= new SkinChangedEventHandler(this.Instance_SkinChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extTabControl_ResumeImport = new TabControls.ExtTabControl();
            this.extTabPage0 = new System.Windows.Forms.TabPage();
            this.extTabPage1 = new System.Windows.Forms.TabPage();
            this.extTabPage2 = new System.Windows.Forms.TabPage();
            this.extPictureBox_Icon = new ExtPictureBox();
            this.extLabel_Title = new ExtLabel(this.components);
            this.extTabControl_ResumeImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // extTabControl_ResumeImport
            // 
            this.extTabControl_ResumeImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.extTabControl_ResumeImport.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.extTabControl_ResumeImport.BackColor = System.Drawing.Color.Transparent;
            this.extTabControl_ResumeImport.BorderColor = System.Drawing.Color.FromArgb(181, 204, 220);
            this.extTabControl_ResumeImport.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.extTabControl_ResumeImport.Controls.Add(this.extTabPage0);
            this.extTabControl_ResumeImport.Controls.Add(this.extTabPage1);
            this.extTabControl_ResumeImport.Controls.Add(this.extTabPage2);
            this.extTabControl_ResumeImport.CurrentMouseTabPage = null;
            this.extTabControl_ResumeImport.CurrentMouseTabPageState = ControlState.Normal;
            this.extTabControl_ResumeImport.FirstTabPageLeft = 10;
            this.extTabControl_ResumeImport.FuncGetCloseBoxRect = null;
            this.extTabControl_ResumeImport.HeaderBorderColor = System.Drawing.Color.FromArgb(150, 159, 165);
            this.extTabControl_ResumeImport.IsHeaderBorderVisible = false;
            this.extTabControl_ResumeImport.IsPagesImageBackground = false;
            this.extTabControl_ResumeImport.IsSpaceByBaseControl = false;
            this.extTabControl_ResumeImport.ItemSize = new System.Drawing.Size(120, 30);
            this.extTabControl_ResumeImport.Location = new System.Drawing.Point(0, 5);
            this.extTabControl_ResumeImport.Name = "extTabControl_ResumeImport";
            this.extTabControl_ResumeImport.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office;
            this.extTabControl_ResumeImport.RightColseBoxOffset = new System.Drawing.Size(0, 0);
            this.extTabControl_ResumeImport.SelectedExtTab = this.extTabPage0;
            this.extTabControl_ResumeImport.SelectedIndex = 0;
            this.extTabControl_ResumeImport.Size = new System.Drawing.Size(1000, 495);
            this.extTabControl_ResumeImport.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.extTabControl_ResumeImport.TabIndex = 0;
            this.extTabControl_ResumeImport.TabPageSpace = 4;
            this.extTabControl_ResumeImport.TabPageTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.extTabControl_ResumeImport.TabPageTextSelectedColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.extTabControl_ResumeImport.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            this.extTabControl_ResumeImport.SelectedIndexChanged += new System.EventHandler(this.resumeImport_TabControlEx_SelectedIndexChanged);
            // 
            // extTabPage0
            // 
            this.extTabPage0.BackColor = System.Drawing.Color.White;
            this.extTabPage0.Location = new System.Drawing.Point(4, 34);
            this.extTabPage0.Margin = new System.Windows.Forms.Padding(0);
            this.extTabPage0.Name = "extTabPage0";
            this.extTabPage0.Size = new System.Drawing.Size(992, 457);
            this.extTabPage0.TabIndex = 0;
            this.extTabPage0.Text = "本地导入";
            // 
            // extTabPage1
            // 
            this.extTabPage1.BackColor = System.Drawing.Color.White;
            this.extTabPage1.Location = new System.Drawing.Point(4, 34);
            this.extTabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.extTabPage1.Name = "extTabPage1";
            this.extTabPage1.Size = new System.Drawing.Size(992, 457);
            this.extTabPage1.TabIndex = 1;
            this.extTabPage1.Text = "邮箱导入";
            // 
            // extTabPage2
            // 
            this.extTabPage2.BackColor = System.Drawing.Color.White;
            this.extTabPage2.Location = new System.Drawing.Point(4, 34);
            this.extTabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.extTabPage2.Name = "extTabPage2";
            this.extTabPage2.Size = new System.Drawing.Size(992, 457);
            this.extTabPage2.TabIndex = 2;
            this.extTabPage2.Text = "手动创建";
            // 
            // extPictureBox_Icon
            // 
            this.extPictureBox_Icon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extPictureBox_Icon.HoveImage = null;
            this.extPictureBox_Icon.IsChangedImageByUser = false;
            this.extPictureBox_Icon.Location = new System.Drawing.Point(899, 12);
            this.extPictureBox_Icon.Name = "extPictureBox_Icon";
            this.extPictureBox_Icon.NormolImage = null;
            this.extPictureBox_Icon.NotEnabledImage = null;
            this.extPictureBox_Icon.PressedImage = null;
            this.extPictureBox_Icon.Size = new System.Drawing.Size(16, 16);
            this.extPictureBox_Icon.TabIndex = 60;
            this.extPictureBox_Icon.TabStop = false;
            // 
            // extLabel_Title
            // 
            this.extLabel_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extLabel_Title.AutoSize = true;
            this.extLabel_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extLabel_Title.FixedSize = false;
            this.extLabel_Title.ForeColor = System.Drawing.Color.White;
            this.extLabel_Title.IsPaintingByControl = true;
            this.extLabel_Title.LineDistance = 5;
            this.extLabel_Title.Location = new System.Drawing.Point(916, 12);
            this.extLabel_Title.Name = "extLabel_Title";
            this.extLabel_Title.Size = new System.Drawing.Size(77, 12);
            this.extLabel_Title.TabIndex = 63;
            this.extLabel_Title.Text = "资源下载";
            // 
            // ResumeImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extLabel_Title);
            this.Controls.Add(this.extPictureBox_Icon);
            this.Controls.Add(this.extTabControl_ResumeImport);
            this.Name = "ResumeImportControl";
            this.Size = new System.Drawing.Size(1000, 495);
            this.extTabControl_ResumeImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
