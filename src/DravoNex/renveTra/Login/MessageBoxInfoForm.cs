/*
 * Shows a skinned dialog with an error icon, a two-part headline and a longer detail text that
 * stays hidden until the user expands the form. The second constructor fills the headline panels
 * from its arguments and adds a link that shares the bottom-left toggle button's click handler.
 * Both controls flip isExpand, which switches the form between its collapsed 425x168 size and a
 * taller size that reveals the detail label. The hover and press handlers read isExpand to pick
 * the toggle's images. The confirm button reports DialogResult.Retry to the caller, and the cancel
 * button reports DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.Login
{
    public class MessageBoxInfoForm : ExtForm
    {
        /// <summary>
        /// RegisterFailureTitle
        /// </summary>
        public const string RegisterTitle="注册提交失败";
        /// <summary>
        /// RegisterFailureHead
        /// </summary> 
        public const string RegisterFailureHead = "抱歉，系统检测到您的网络未连通暂不能成功提交注册，\r\n请联系网络管理员或者查看";
        /// <summary>
        /// RegisterFailureContent
        /// </summary>
        public const string RegisterFailureContent = "1.您可以请检测您的网线接口是否正常插入端口；或者所使用的无线\r\n  网络是否已经正常连接；\r\n  \r\n2.请确认您是否在办公环境具有上网的权限；\r\n  \r\n3.请联系公司管理员（一般称为IT部、或者网络维护部门）来开通网\r\n  络权限\r\n  \r\n4.如有其它问题可咨询星辰客服热线： \r\n    电话:0000-00000000 \r\n    在线QQ： 10000001 / 10000002 / 10000003 \r\n    Email：support@helpdesk.example \r\n ";
        /// <summary>
        /// RegisterSuccessHead
        /// </summary>
        public const string RegisterSuccessHead = "抱歉，因网络异常注册无法继续进行，请联系网络管理员，\r\n或者查看";
        /// <summary>
        /// RegisterSuccessContent
        /// </summary>
        public const string RegisterSuccessContent = "1.请确认您是否在办公环境具有充分上网自由的权限；\r\n \r\n2.请联系公司管理员（一般称为IT部、或者网络维护部门）来开通网\r\n  络权限\r\n \r\n3.如有其它问题可咨询星辰客服热线： \r\n    电话:0000-00000000 \r\n    在线QQ： 10000001 / 10000002 / 10000003 \r\n    Email：support@helpdesk.example \r\n ";
        /// <summary>
        /// LoginFailureTitle
        /// </summary>
        public const string LoginTitle="用户登录失败";
        /// <summary>
        /// LoginFailureHead
        /// </summary> 
        public const string LoginFailureHead = "抱歉，系统检测到您的网络未连通暂不能成功登录，请\r\n联系网络管理员或者查看";
        /// <summary>
        /// LoginFailureContent
        /// </summary>
        public const string LoginFailureContent = "1.您可以请检测您的网线接口是否正常插入端口；或者所使用的无线\r\n  网络是否已经正常连接；\r\n  \r\n2.请确认您是否在办公环境具有上网的权限；\r\n \r\n3.请联系公司管理员（一般称为IT部、或者网络维护部门）来开通网\r\n  络权限\r\n \r\n4.如有其它问题可咨询星辰客服热线： \r\n    电话:0000-00000000 \r\n    在线QQ： 10000001 / 10000002 / 10000003 \r\n    Email：support@helpdesk.example  \r\n ";
        /// <summary>
        /// LoginSuccessHead
        /// </summary>
        public const string LoginSuccessHead = "抱歉，因网络异常不能成功登录，请联系网络管理员，或者\r\n查看";
        /// <summary>
        /// LoginSuccessContent
        /// </summary>
        public const string LoginSuccessContent = "1.请确认您是否在办公环境具有充分上网自由的权限；\r\n \r\n2.请联系公司管理员（一般称为IT部、或者网络维护部门）来开通网\r\n  络权限\r\n \r\n3.如有其它问题可咨询星辰客服热线： \r\n    电话:0000-00000000 \r\n    在线QQ： 10000001 / 10000002 / 10000003 \r\n    Email：support@helpdesk.example \r\n ";
       

        //记录界面是否是展开的状态
        private bool isExpand = false;

        /// <summary>
        /// Height used when expanded. It is computed on the first expand and reused afterwards; 0
        /// means it has not been computed yet.
        /// </summary>
        private int selheight = 0;

        private IContainer components;
        private PictureBox pb_error;
        private Panel panel_bottom;
        private ExtButtonEx btn_cancel;
        private ExtButtonEx btn_confirm;
        /// <summary>
        /// Toggle button in the bottom panel; its image shows whether the form is expanded or
        /// collapsed.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtButton.ExtButton label1;
        private Panel panel_line;
        private Panel panel_separator;
        private ExtLabel label_show;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;

        public MessageBoxInfoForm()
        {
            InitializeComponent();
            this.RenderEnum = RenderEnum.Skin;
            this.RenderEnum = RenderEnum.Skin;
            // Keeps an existing ExtFormImageRenderer; otherwise it replaces the renderer with one
            // built for the skin mode just set.
            if (Renderer as ExtFormImageRenderer == null)
            {
                Renderer = new ExtFormImageRenderer(this, RenderEnum);
            }
            
            this.IsChangeToolBarTypeBoxVisible = false;
            this.pb_error.Image = ResV2.操作失败56x56;
            this.label1.Image = ResV2.查看详细_缺省;
            // The minimum equals the collapsed size, so the user cannot shrink the form below the
            // collapsed layout. Both values replace the designer's 425x351 client size.
            this.MinimumSize = new System.Drawing.Size(425, 168);
            this.Size = new System.Drawing.Size(425, 168);
        }

        public MessageBoxInfoForm(string title, string head, string content)
            : this()
        {
            this.Text = title;

            this.label_show.Text = content;

            // The head is split at its first carriage return into at most two pieces. For "A\r\nB"
            // the pieces are "A" and "\nB". If head gives fewer than two non-empty pieces, reading
            // details[1] throws IndexOutOfRangeException.
            string[] details = head.Split("\r".ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
            this.panel1.Controls.Add(new Label { Text = details[0], AutoSize = true });

            this.flowLayoutPanel1.Controls.Add(new Label { Text = details[1], AutoSize = true });

            LinkLabel linkLabel = new LinkLabel();
            linkLabel.AutoSize = true;
            linkLabel.LinkColor = Color.FromArgb(29, 110, 166);
            linkLabel.Text = "查看详细";
            // Reuses the toggle handler, so this link and label1 flip the same isExpand state and
            // stay in step.
            linkLabel.Click += label1_Click;
            this.flowLayoutPanel1.Controls.Add(linkLabel);
        }

        /// <summary>
        /// Switches between collapsed and expanded. Collapsing resets both width and height, while
        /// expanding changes only the height.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (isExpand)
            {
                isExpand = false;
                this.label1.Image = ResV2.查看详细_缺省;
                this.Size = new System.Drawing.Size(425, 168);
            }
            else
            {
                isExpand = true;
                this.label1.Image = ResV2.简略信息_缺省;
                if (selheight == 0)
                {
                    // If label_show keeps its designer height of 165, this gives 258 + 165 = 423.
                    // Because the value is cached, a later change to label_show's height does not
                    // affect later expands.
                    selheight = 258 + label_show.Height;
                }
                this.Height = selheight;
            }
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog, and the
            // caller receives this value.
            this.DialogResult = DialogResult.Retry;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 绑定状态时间集合
        /// </summary>
        private void BindingEvents()
        {
            // These handlers only swap images. The click that toggles the form is attached in
            // InitializeComponent.
            this.label1.MouseEnter += new EventHandler(label1_MouseEnter);
            this.label1.MouseLeave += new EventHandler(label1_MouseLeave);
            this.label1.MouseDown += new MouseEventHandler(label1_MouseDown);
        }


        /// <summary>
        /// 鼠标移动到按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            // The hover image follows the current state, so it shows the collapse image while the
            // form is expanded.
            if (isExpand)
            {
                label1.Image = ResV2.简略信息_鼠标经过;
            }
            else
            {
                label1.Image = ResV2.查看详细_鼠标经过;
            }
        }

        /// <summary>
        /// 鼠标离开按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default image for the current state once the pointer leaves.
            if (isExpand)
            {
                label1.Image = ResV2.简略信息_缺省;
            }
            else
            {
                label1.Image = ResV2.查看详细_缺省;
            }
        }

        /// <summary>
        /// 按下按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image for the current state. The click handler then switches to
            // the default image of the new state.
            if (isExpand)
            {
                label1.Image = ResV2.简略信息_鼠标按下;
            }
            else
            {
                label1.Image = ResV2.查看详细_鼠标按下;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns label_show, which was created with it; the base call disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog. panel_bottom is docked at the bottom, with label1 on the left and
        /// the two buttons anchored right. panel1 and flowLayoutPanel1 start empty and are filled
        /// by the second constructor. label_show sits at y 107, below the separator at y 90, so it
        /// can be seen only when the form is expanded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pb_error = new System.Windows.Forms.PictureBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_line = new System.Windows.Forms.Panel();
            this.label1 = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.btn_confirm = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btn_cancel = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.panel_separator = new System.Windows.Forms.Panel();
            this.label_show = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_error)).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Controls.Add(this.flowLayoutPanel1);
            this.ContentPanel.Controls.Add(this.pb_error);
            this.ContentPanel.Controls.Add(this.panel1);
            this.ContentPanel.Controls.Add(this.panel_bottom);
            this.ContentPanel.Controls.Add(this.label_show);
            this.ContentPanel.Controls.Add(this.panel_separator);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(421, 319);
            // 
            // pb_error
            // 
            this.pb_error.Location = new System.Drawing.Point(14, 12);
            this.pb_error.Name = "pb_error";
            this.pb_error.Size = new System.Drawing.Size(56, 56);
            this.pb_error.TabIndex = 0;
            this.pb_error.TabStop = false;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.FromArgb(239, 248, 255);
            this.panel_bottom.Controls.Add(this.panel_line);
            this.panel_bottom.Controls.Add(this.label1);
            this.panel_bottom.Controls.Add(this.btn_confirm);
            this.panel_bottom.Controls.Add(this.btn_cancel);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 271);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(421, 48);
            this.panel_bottom.TabIndex = 2;
            // 
            // panel_line
            // 
            this.panel_line.BackColor = System.Drawing.Color.FromArgb(143, 187, 214);
            this.panel_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_line.Location = new System.Drawing.Point(0, 0);
            this.panel_line.Name = "panel_line";
            this.panel_line.Size = new System.Drawing.Size(421, 1);
            this.panel_line.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BtnEnabled = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.label1.Image_Disabled = null;
            this.label1.Image_Down = null;
            this.label1.Image_Focus = null;
            this.label1.Image_Up = null;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.UseVisualStyleBackColor = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_confirm.CustomButtomImageContainer = null;
            this.btn_confirm.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_confirm.HoverBackgroundImage = null;
            this.btn_confirm.ImageHeight = 0;
            this.btn_confirm.ImageOffSet = 10;
            this.btn_confirm.IsListBoxItemAutoSize = true;
            this.btn_confirm.IsPaintTextWhenAway = false;
            this.btn_confirm.Location = new System.Drawing.Point(251, 10);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalBackgroundImage = null;
            this.btn_confirm.NotAvailableBackgroundImage = null;
            this.btn_confirm.PressBackgroundImage = null;
            this.btn_confirm.RenderStyle = ControlRenderStyle.Skin;
            this.btn_confirm.SelectItem = null;
            this.btn_confirm.Size = new System.Drawing.Size(75, 26);
            this.btn_confirm.TabIndex = 1;
            this.btn_confirm.Text = "btn_confirm";
            this.btn_confirm.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_cancel.CustomButtomImageContainer = null;
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_cancel.HoverBackgroundImage = null;
            this.btn_cancel.ImageHeight = 0;
            this.btn_cancel.ImageOffSet = 10;
            this.btn_cancel.IsListBoxItemAutoSize = true;
            this.btn_cancel.IsPaintTextWhenAway = false;
            this.btn_cancel.Location = new System.Drawing.Point(332, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalBackgroundImage = null;
            this.btn_cancel.NotAvailableBackgroundImage = null;
            this.btn_cancel.PressBackgroundImage = null;
            this.btn_cancel.RenderStyle = ControlRenderStyle.Skin;
            this.btn_cancel.SelectItem = null;
            this.btn_cancel.Size = new System.Drawing.Size(75, 26);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.Text = "btn_cancel";
            this.btn_cancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // panel_separator
            // 
            this.panel_separator.BackColor = System.Drawing.Color.FromArgb(223, 228, 232);
            this.panel_separator.Location = new System.Drawing.Point(13, 90);
            this.panel_separator.Name = "panel_separator";
            this.panel_separator.Size = new System.Drawing.Size(400, 1);
            this.panel_separator.TabIndex = 14;
            // 
            // label_show
            // 
            this.label_show.FixedSize = false;
            this.label_show.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_show.IsPaintingByControl = false;
            this.label_show.LineDistance = 5;
            this.label_show.Location = new System.Drawing.Point(23, 107);
            this.label_show.Name = "label_show";
            this.label_show.Size = new System.Drawing.Size(386, 165);
            this.label_show.TabIndex = 15;
            this.label_show.Text = "label_show";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(80, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(335, 21);
            this.panel1.TabIndex = 16;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(78, 43);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(335, 22);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // MessageBoxInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 351);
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
            this.Name = "MessageBoxInfoForm";
            this.RenderEnum = RenderEnum.Skin;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBoxInfoForm";
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_error)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
