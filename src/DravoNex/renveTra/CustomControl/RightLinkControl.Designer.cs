using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.renveTra.CustomControl
{
    public class RightLinkControl : UserControl
    {
        private readonly IExceptionLogRepository _exceptionLog;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.LinkLabel LnkBtnCollaboration;
        private System.Windows.Forms.LinkLabel LnkBtnOperationHelp;
        private ExtLabel extLabel1;
        private LinkLabel LnkSoftwareActivation;
        private LinkLabel LnkBtnTecHelp;
        private ExtPictureBox expictureBox2;
        private ExtPictureBox expictureBox4;
        private ExtPictureBox expictureBox1;
        private ExtPictureBox expictureBox3;

        #region 构造
        public RightLinkControl()
        {
            this.InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;

            this.expictureBox1.Image = ResV3.首页向右的小三角;
            this.expictureBox2.Image = ResV3.首页向右的小三角;
            this.expictureBox3.Image = ResV3.首页向右的小三角;
            this.expictureBox4.Image = ResV3.首页向右的小三角;

            _exceptionLog = DravoNex.renveTra.Utilities.Container.Default.Resolve<IExceptionLogRepository>();

            var formSkinMapping = DesignMode ? SkinManager.DesignModeSkin.FormSkin : SkinManager.Instance.CurrentSKinMapping.FormSkin;
            this.BackColor = SkinBrushHelper.GetMergerColor(formSkinMapping.BaseColor.Value, formSkinMapping.PanelSkin.LineBrush.ColorMappings[2].Value);

            SkinManager.Instance.SkinChanged += Instance_SkinChanged;
        }

        void Instance_SkinChanged(object sender, SkinChangedEventArgs e)
        {
            var formSkinMapping = DesignMode ? SkinManager.DesignModeSkin.FormSkin : SkinManager.Instance.CurrentSKinMapping.FormSkin;
            this.BackColor = SkinBrushHelper.GetMergerColor(formSkinMapping.BaseColor.Value, formSkinMapping.PanelSkin.LineBrush.ColorMappings[2].Value);
        }
        #endregion

        #region 事件
        //打开网页
        private void OpenUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                _exceptionLog.LogWrite(ex, ModuleTypeEnum.HomePage, "打开网页", ExceptionLevelEnum.Error, null);
                MessBoxHelper.MessBoxError("打开网页失败", "提示", MessageBoxButtons.OK, MessBoxIcons.Error, null, DialogResult.None);
            }
        }

        //技术支持
        private void LnkBtnTecHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://support.example/technical");
        }

        //3M 协同
        private void LnkBtnCollaboration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://support.example/collaboration");
        }

        //操作帮助
        private void LnkBtnOperationHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://support.example/help");
        }

        //软件激活
        private void LnkSoftwareActivation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://support.example/activation");
        }
        #endregion

        #region 底色同步

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SkinManager.Instance.SkinChanged -= Instance_SkinChanged;
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LnkBtnTecHelp = new System.Windows.Forms.LinkLabel();
            this.LnkBtnOperationHelp = new System.Windows.Forms.LinkLabel();
            this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.LnkBtnCollaboration = new System.Windows.Forms.LinkLabel();
            this.LnkSoftwareActivation = new System.Windows.Forms.LinkLabel();
            this.expictureBox2 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.expictureBox4 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.expictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.expictureBox3 = new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // LnkBtnTecHelp
            // 
            this.LnkBtnTecHelp.AutoSize = true;
            this.LnkBtnTecHelp.BackColor = System.Drawing.Color.Transparent;
            this.LnkBtnTecHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LnkBtnTecHelp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LnkBtnTecHelp.ForeColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnTecHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LnkBtnTecHelp.LinkColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnTecHelp.Location = new System.Drawing.Point(27, 40);
            this.LnkBtnTecHelp.Name = "LnkBtnTecHelp";
            this.LnkBtnTecHelp.Size = new System.Drawing.Size(53, 12);
            this.LnkBtnTecHelp.TabIndex = 2;
            this.LnkBtnTecHelp.TabStop = true;
            this.LnkBtnTecHelp.Text = "技术支持";
            this.LnkBtnTecHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkBtnTecHelp_LinkClicked);
            // 
            // LnkBtnOperationHelp
            // 
            this.LnkBtnOperationHelp.AutoSize = true;
            this.LnkBtnOperationHelp.BackColor = System.Drawing.Color.Transparent;
            this.LnkBtnOperationHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LnkBtnOperationHelp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LnkBtnOperationHelp.ForeColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnOperationHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LnkBtnOperationHelp.LinkColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnOperationHelp.Location = new System.Drawing.Point(27, 64);
            this.LnkBtnOperationHelp.Name = "LnkBtnOperationHelp";
            this.LnkBtnOperationHelp.Size = new System.Drawing.Size(53, 12);
            this.LnkBtnOperationHelp.TabIndex = 3;
            this.LnkBtnOperationHelp.TabStop = true;
            this.LnkBtnOperationHelp.Text = "操作帮助";
            this.LnkBtnOperationHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkBtnOperationHelp_LinkClicked);
            // 
            // extLabel1
            // 
            this.extLabel1.FixedSize = false;
            this.extLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.extLabel1.ForeColor = System.Drawing.Color.Black;
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new System.Drawing.Point(16, 10);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new System.Drawing.Size(100, 23);
            this.extLabel1.TabIndex = 6;
            this.extLabel1.Text = "服务与反馈";
            // 
            // LnkBtnCollaboration
            // 
            this.LnkBtnCollaboration.AutoSize = true;
            this.LnkBtnCollaboration.BackColor = System.Drawing.Color.Transparent;
            this.LnkBtnCollaboration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LnkBtnCollaboration.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LnkBtnCollaboration.ForeColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnCollaboration.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LnkBtnCollaboration.LinkColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkBtnCollaboration.Location = new System.Drawing.Point(123, 40);
            this.LnkBtnCollaboration.Name = "LnkBtnCollaboration";
            this.LnkBtnCollaboration.Size = new System.Drawing.Size(53, 12);
            this.LnkBtnCollaboration.TabIndex = 7;
            this.LnkBtnCollaboration.TabStop = true;
            this.LnkBtnCollaboration.Text = "3M 协同";
            this.LnkBtnCollaboration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkBtnCollaboration_LinkClicked);
            // 
            // LnkSoftwareActivation
            // 
            this.LnkSoftwareActivation.AutoSize = true;
            this.LnkSoftwareActivation.BackColor = System.Drawing.Color.Transparent;
            this.LnkSoftwareActivation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LnkSoftwareActivation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LnkSoftwareActivation.ForeColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkSoftwareActivation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LnkSoftwareActivation.LinkColor = System.Drawing.Color.FromArgb(40, 110, 161);
            this.LnkSoftwareActivation.Location = new System.Drawing.Point(123, 64);
            this.LnkSoftwareActivation.Name = "LnkSoftwareActivation";
            this.LnkSoftwareActivation.Size = new System.Drawing.Size(53, 12);
            this.LnkSoftwareActivation.TabIndex = 8;
            this.LnkSoftwareActivation.TabStop = true;
            this.LnkSoftwareActivation.Text = "软件激活";
            this.LnkSoftwareActivation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkSoftwareActivation_LinkClicked);
            // 
            // expictureBox2
            // 
            this.expictureBox2.HoveImage = null;
            this.expictureBox2.IsChangedImageByUser = false;
            this.expictureBox2.Location = new System.Drawing.Point(116, 43);
            this.expictureBox2.Name = "expictureBox2";
            this.expictureBox2.NormolImage = null;
            this.expictureBox2.NotEnabledImage = null;
            this.expictureBox2.PressedImage = null;
            this.expictureBox2.Size = new System.Drawing.Size(3, 6);
            this.expictureBox2.TabIndex = 9;
            this.expictureBox2.TabStop = false;
            // 
            // expictureBox4
            // 
            this.expictureBox4.HoveImage = null;
            this.expictureBox4.IsChangedImageByUser = false;
            this.expictureBox4.Location = new System.Drawing.Point(116, 66);
            this.expictureBox4.Name = "expictureBox4";
            this.expictureBox4.NormolImage = null;
            this.expictureBox4.NotEnabledImage = null;
            this.expictureBox4.PressedImage = null;
            this.expictureBox4.Size = new System.Drawing.Size(3, 6);
            this.expictureBox4.TabIndex = 10;
            this.expictureBox4.TabStop = false;
            // 
            // expictureBox1
            // 
            this.expictureBox1.HoveImage = null;
            this.expictureBox1.IsChangedImageByUser = false;
            this.expictureBox1.Location = new System.Drawing.Point(20, 42);
            this.expictureBox1.Name = "expictureBox1";
            this.expictureBox1.NormolImage = null;
            this.expictureBox1.NotEnabledImage = null;
            this.expictureBox1.PressedImage = null;
            this.expictureBox1.Size = new System.Drawing.Size(3, 6);
            this.expictureBox1.TabIndex = 11;
            this.expictureBox1.TabStop = false;
            // 
            // expictureBox3
            // 
            this.expictureBox3.HoveImage = null;
            this.expictureBox3.IsChangedImageByUser = false;
            this.expictureBox3.Location = new System.Drawing.Point(20, 67);
            this.expictureBox3.Name = "expictureBox3";
            this.expictureBox3.NormolImage = null;
            this.expictureBox3.NotEnabledImage = null;
            this.expictureBox3.PressedImage = null;
            this.expictureBox3.Size = new System.Drawing.Size(3, 6);
            this.expictureBox3.TabIndex = 12;
            this.expictureBox3.TabStop = false;
            // 
            // RightLinkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.expictureBox3);
            this.Controls.Add(this.expictureBox1);
            this.Controls.Add(this.expictureBox4);
            this.Controls.Add(this.expictureBox2);
            this.Controls.Add(this.LnkSoftwareActivation);
            this.Controls.Add(this.LnkBtnCollaboration);
            this.Controls.Add(this.extLabel1);
            this.Controls.Add(this.LnkBtnOperationHelp);
            this.Controls.Add(this.LnkBtnTecHelp);
            this.Name = "RightLinkControl";
            this.Size = new System.Drawing.Size(250, 89);
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
