/*
 * A pop-up selector that lists up to six email templates as clickable links and reports clicks
 * through three events: template selected, close clicked and modify clicked. Callers assign
 * EmailTemplateList and then call InitialData, which blanks all six links and fills them in list
 * order, storing each template in its link's Tag. The selection event passes the clicked link as
 * sender, so subscribers read the chosen template from its Tag. The Load handler loads the skin
 * images, the close-box hover handlers and the link click handlers, so links clicked before Load
 * raise nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
    /// <summary>
    /// 邮件模板选择控件
    /// </summary>
    public class EmailTemplateChooseControl : UserControl

    {
        /// <summary>
        /// The point is the top edge's horizontal center, and setting it shifts Location left by
        /// half the width. For example, with Width 230, setting (500, 100) puts Location at (385,
        /// 100), and reading it back gives (500, 100).
        /// </summary>
        public Point ShowPosition
        {
            get
            {
                var p = Location;
                return new Point(p.X + Width/2, Location.Y);
            }
            set { Location = new Point(value.X - Width/2, value.Y); }
        }

        /// <summary>
        /// Forwards straight to BackColor, so setting either one changes the same value.
        /// </summary>
        public Color ControlBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitialData()
        {
            // Clearing first stops links left over from an earlier, longer list from staying
            // visible when the new list is shorter.
            ClearLinkLabelData();
            if (EmailTemplateList != null && EmailTemplateList.Count > 0)
            {
                // A null or empty list leaves all six links blank. Items after the sixth are
                // passed on but not shown, because SetLinklable ignores indexes above 5.
                for (var i = 0; i < EmailTemplateList.Count; i++)
                {
                    SetLinklable(i, EmailTemplateList[i]);
                }
            }
        }

        private void ClearLinkLabelData()
        {
            lnkTempale1.Tag = null;
            lnkTempale1.Text = "";

            lnkTempale2.Tag = null;
            lnkTempale2.Text = "";

            lnkTempale3.Tag = null;
            lnkTempale3.Text = "";

            lnkTempale4.Tag = null;
            lnkTempale4.Text = "";

            lnkTempale5.Tag = null;
            lnkTempale5.Text = "";

            lnkTempale6.Tag = null;
            lnkTempale6.Text = "";
        }

        /// <summary>
        /// Indexes 0 to 5 map to the links laid out in two rows of three, left to right and then
        /// top to bottom. Any other index matches no case and is dropped. Tag keeps the whole
        /// template, and Text shows only its name.
        /// </summary>
        private void SetLinklable(int i, EmailTemplate item)
        {
            switch (i)
            {
                case 0:
                    lnkTempale1.Tag = item;
                    lnkTempale1.Text = item.EmailTemplateName;
                    break;
                case 1:
                    lnkTempale2.Tag = item;
                    lnkTempale2.Text = item.EmailTemplateName;
                    break;
                case 2:
                    lnkTempale3.Tag = item;
                    lnkTempale3.Text = item.EmailTemplateName;
                    break;
                case 3:
                    lnkTempale4.Tag = item;
                    lnkTempale4.Text = item.EmailTemplateName;
                    break;
                case 4:
                    lnkTempale5.Tag = item;
                    lnkTempale5.Text = item.EmailTemplateName;
                    break;
                case 5:
                    lnkTempale6.Tag = item;
                    lnkTempale6.Text = item.EmailTemplateName;
                    break;
            }
        }

        public EmailTemplateChooseControl()
        {
            // The child controls must exist before styles are applied and before any later
            // InitialData call touches them.
            InitializeComponent();
            SetStyles();
        }

        private void SetStyles()
        {
            // Together these flags make the control paint itself into an off-screen buffer and
            // repaint fully on resize, which cuts flicker over the background image. UpdateStyles
            // applies them at once.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            UpdateStyles();
            DoubleBuffered = true;
        }

        /// <summary>
        ///     设置本控件的皮肤
        /// </summary>
        private void SetControlSkin()
        {
            // This replaces the background image that InitializeComponent loaded from the resource
            // file.
            BackgroundImage = Resources.ResV2.人才库_面试管理_发送面试通知弹窗_发送面试邮件_选择模板_背景;
            pbxCloseModel.Image =  Resources.ResV2.删除_缺省;

            pbxCloseModel.MouseEnter += pbxCloseModel_MouseEnter;
            pbxCloseModel.MouseLeave += pbxCloseModel_MouseLeave;
            pbxCloseModel.MouseDown += pbxCloseModel_MouseDown;
        }

       
        

        /// <summary>
        /// 安装连接事件
        /// </summary>
        private void InstallLinkEvents()
        {
            // All six links share one handler, and the sender tells the handler which template was
            // clicked.
            lnkTempale1.LinkClicked += lnkItems_LinkClicked;
            lnkTempale2.LinkClicked += lnkItems_LinkClicked;
            lnkTempale3.LinkClicked += lnkItems_LinkClicked;
            lnkTempale4.LinkClicked += lnkItems_LinkClicked;
            lnkTempale5.LinkClicked += lnkItems_LinkClicked;
            lnkTempale6.LinkClicked += lnkItems_LinkClicked;
        }


        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmailTemplateChooseControl_Load(object sender, EventArgs e)
        {
            // The skin is applied before the link events are attached, and both run only when the
            // control first loads.
            SetControlSkin();
            InstallLinkEvents();

        }

       

        /// <summary>
        /// 控件关闭的时候发生
        /// </summary>
        public event EventHandler OnControlCloseClicked;

        /// <summary>
        /// 选中模板的时候触发 
        /// </summary>
        public event EventHandler OnTemplateSelected;

        /// <summary>
        /// 点击修改模块的时候发生
        /// </summary>
        public event EventHandler OnModifyTemplateClicked;
       
        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxCloseModel_Click(object sender, EventArgs e)
        {
            if (OnControlCloseClicked != null)
            {
                // The sender is the whole control rather than the picture box.
                OnControlCloseClicked(this,e);
            }
        }

        /// <summary>
        /// 模板链接点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnTemplateSelected != null)
            {
                // This passes the clicked link itself as sender, so its Tag holds the chosen
                // EmailTemplate, or null if the link was never filled.
                OnTemplateSelected(sender, e);
            }
        }

        /// <summary>
        /// 模板链接点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkTempModity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnModifyTemplateClicked != null)
            {
                // The sender here is the modify link, which carries no template in its Tag.
                OnModifyTemplateClicked(sender, e);
            }
        }

        /// <summary>
        /// 邮件模板列表
        /// </summary>
        public List<EmailTemplate> EmailTemplateList { get; set; }

     

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned here, so only base.Dispose releases the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (EmailTemplateChooseControl));

            pbxCloseModel = new ExtPictureBox();

            lnkTempale1 = new ExtLinkLabel();
            lnkTempale2 = new ExtLinkLabel();
            lnkTempale3 = new ExtLinkLabel();
            lnkTempale4 = new ExtLinkLabel();
            lnkTempale5 = new ExtLinkLabel();
            lnkTempale6 = new ExtLinkLabel();
            lnkTempModity = new ExtLinkLabel();
            ((ISupportInitialize) (pbxCloseModel)).BeginInit();
            SuspendLayout();
            pbxCloseModel.HoveImage = null;
            pbxCloseModel.Location = new Point(210, 15);
            pbxCloseModel.Name = "pbxCloseModel";
            pbxCloseModel.NormolImage = null;
            pbxCloseModel.PressedImage = null;
            pbxCloseModel.Size = new Size(17, 17);
            pbxCloseModel.TabIndex = 1;
            pbxCloseModel.TabStop = false;
            pbxCloseModel.Click += pbxCloseModel_Click;

            lnkTempale1.AutoSize = true;
            lnkTempale1.BorderColor = Color.Empty;
            lnkTempale1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale1.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale1.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale1.Location = new Point(2, 20);
            lnkTempale1.Name = "lnkTempale1";
            lnkTempale1.Size = new Size(0, 12);
            lnkTempale1.TabIndex = 10;
            lnkTempale2.AutoSize = true;
            lnkTempale2.BorderColor = Color.Empty;
            lnkTempale2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale2.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale2.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale2.Location = new Point(70, 20);
            lnkTempale2.Name = "lnkTempale2";
            lnkTempale2.Size = new Size(0, 12);
            lnkTempale2.TabIndex = 11;
            lnkTempale3.AutoSize = true;
            lnkTempale3.BorderColor = Color.Empty;
            lnkTempale3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale3.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale3.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale3.Location = new Point(139, 20);
            lnkTempale3.Name = "lnkTempale3";
            lnkTempale3.Size = new Size(0, 12);
            lnkTempale3.TabIndex = 12;
            lnkTempale4.AutoSize = true;
            lnkTempale4.BorderColor = Color.Empty;
            lnkTempale4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale4.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale4.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale4.Location = new Point(2, 42);
            lnkTempale4.Name = "lnkTempale4";
            lnkTempale4.Size = new Size(0, 12);
            lnkTempale4.TabIndex = 13;
            lnkTempale5.AutoSize = true;
            lnkTempale5.BorderColor = Color.Empty;
            lnkTempale5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale5.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale5.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale5.Location = new Point(70, 42);
            lnkTempale5.Name = "lnkTempale5";
            lnkTempale5.Size = new Size(0, 12);
            lnkTempale5.TabIndex = 14;
            lnkTempale6.AutoSize = true;
            lnkTempale6.BorderColor = Color.Empty;
            lnkTempale6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempale6.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkTempale6.LinkColor = Color.FromArgb(64, 64, 64);
            lnkTempale6.Location = new Point(138, 42);
            lnkTempale6.Name = "lnkTempale6";
            lnkTempale6.Size = new Size(0, 12);
            lnkTempale6.TabIndex = 15;
            lnkTempModity.AutoSize = true;
            lnkTempModity.BorderColor = Color.Empty;
            lnkTempModity.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            lnkTempModity.LinkBehavior = LinkBehavior.AlwaysUnderline;
            lnkTempModity.LinkColor = Color.FromArgb(41, 95, 139);
            lnkTempModity.Location = new Point(152, 62);
            lnkTempModity.Name = "lnkTempModity";
            lnkTempModity.Size = new Size(77, 12);
            lnkTempModity.TabIndex = 16;
            lnkTempModity.TabStop = true;
            lnkTempModity.Text = "修改邮件模板";
            lnkTempModity.LinkClicked += lnkTempModity_LinkClicked;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = ((Image) (resources.GetObject("_backImg")));
            Controls.Add(lnkTempModity);
            Controls.Add(lnkTempale6);
            Controls.Add(lnkTempale5);
            Controls.Add(lnkTempale4);
            Controls.Add(lnkTempale3);
            Controls.Add(lnkTempale2);
            Controls.Add(lnkTempale1);
            Controls.Add(pbxCloseModel);
            Name = "EmailTemplateChooseControl";
            Size = new Size(230, 86);
            Load += EmailTemplateChooseControl_Load;
            ((ISupportInitialize) (pbxCloseModel)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Enter, leave and down each swap the close-box image. No handler reacts to mouse-up, so
        /// the pressed image stays until the pointer leaves.
        /// </summary>
        void pbxCloseModel_MouseEnter(object sender, EventArgs e)
        {
            pbxCloseModel.Image = Resources.ResV2.删除_鼠标经过;
        }

        void pbxCloseModel_MouseLeave(object sender, EventArgs e)
        {
            pbxCloseModel.Image = Resources.ResV2.删除_缺省;
        }
        void pbxCloseModel_MouseDown(object sender, MouseEventArgs e)
        {
            pbxCloseModel.Image = Resources.ResV2.删除_鼠标按下;
        }
        #endregion

        /// <summary>
        /// This stays null unless something assigns it, and Dispose checks for that case.
        /// </summary>
        private IContainer components = null;
        private ExtPictureBox pbxCloseModel;
        private ExtLinkLabel lnkTempale1;
        private ExtLinkLabel lnkTempale2;
        private ExtLinkLabel lnkTempale3;
        private ExtLinkLabel lnkTempale4;
        private ExtLinkLabel lnkTempale5;
        private ExtLinkLabel lnkTempale6;
        private ExtLinkLabel lnkTempModity;


     
     

     
       
    }
}
