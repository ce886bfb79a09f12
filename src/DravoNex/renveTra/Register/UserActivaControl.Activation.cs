/*
 * Presents a registration activation step with two options: a fast path through a confirmation
 * dialog and an email path that asks a service to send an activation mail. The constructor builds
 * the designer controls first, then clips button and icon images from sprite sheets, then wires
 * hover handlers. Those handlers make the pointer entering either panel, or any of its direct
 * children, highlight that option through SelectFastActiva. When the embedded email control
 * reports a change, IsFastActiva rearranges the panels, and each button's click handler raises
 * NextChanged on success and uploads a registration log line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// 表示用户激活控件。
    /// </summary>
    public partial class UserActivaControl : UserControl
    { 
        public UserActivaControl()
        {
            // InitializeComponent must run first, because SetUI and InitDelegate dereference the
            // designer-created controls, which are still null before it.
            this.InitializeComponent();
            this.SetUI();
            this.InitDelegate();

            // User painting with optimized double buffering, and all painting done in WM_PAINT,
            // cuts flicker for the custom-drawn panels; ResizeRedraw repaints on any size change,
            // and UpdateStyles applies the flags.
            this.SetStyle(
                ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint              
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void SetUI()
        {
            this.buttonEmailActiva.IsPaintTextWhenAway = true;
            this.buttonFastActiva.IsPaintTextWhenAway = true;

            // Takes the lower half (y 32, height 32) of the 461x64 step strip, which matches the
            // 461x32 title panel.
            this.panelTitle.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册步骤_461x64,0,32,461,32);
            // The icon sheet holds two icons side by side: x 0 to 40 for fast activation, and x 40
            // to 84 (width 44) for email, matching the 40x40 and 44x40 picture boxes.
            this.pictureBoxFastActiva.Image = ResourcesReader.ClipImage(ResV2.注册激活图标_86x40, 0, 0, 40, 40);
            this.pictureBoxEmalActiva.Image = ResourcesReader.ClipImage(ResV2.注册激活图标_86x40, 40, 0, 44, 40);


            // The button sheet is read as 128x37 frames along x: the frame at x 0 is the plain
            // look, x 128 is the highlighted look used by SelectFastActiva, and x 256 is used for
            // hover and press.
            this.buttonFastActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonFastActiva.HoverBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);
            this.buttonFastActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonFastActiva.NotAvailableBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonFastActiva.PressBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);

            this.buttonEmailActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonEmailActiva.HoverBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);
            this.buttonEmailActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonEmailActiva.NotAvailableBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.buttonEmailActiva.PressBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);
            this.buttonEmailActiva.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
        }

        private void InitDelegate()
        {
            // The inner control's boolean flows through userEmailCtrl_EmailChanged into
            // IsFastActiva and then out through this control's EmailChanged.
            this.userEmailCtrl.EmailChanged += new Action<bool>(userEmailCtrl_EmailChanged);
            this.buttonFastActiva.MouseEnter += new EventHandler(buttonFastActiva_MouseEnter);
            this.buttonEmailActiva.MouseEnter += new EventHandler(buttonEmailActiva_MouseEnter);
            // The loop runs count + 1 times: indexes 0 to count - 1 hook each direct child, and
            // the extra index count hooks the panel itself. For example, panelSelect has 4
            // children, so 5 controls get a handler. Controls nested deeper than one level are not
            // hooked.
            int count = this.panelSelect.Controls.Count;
            for (int i = 0; i <= count; i++)
            {
                Control ctrl = i == count ? this.panelSelect : this.panelSelect.Controls[i];
                ctrl.MouseEnter += new EventHandler(delegate(object sender, EventArgs e)
                {
                    this.SelectFastActiva(true);
                });
            }
            // Same pattern for the email panel, which also has four children; entering it
            // highlights the email option.
            count = this.panelEmailActiva.Controls.Count;
            for (int i = 0; i <= count; i++)
            {
                Control ctrl = i == count ? this.panelEmailActiva : this.panelEmailActiva.Controls[i];
                ctrl.MouseEnter += new EventHandler(delegate(object sender, EventArgs e)
                {
                    this.SelectFastActiva(false);
                });
            }
        }

        /// <summary>
        /// 当邮箱更改时发生
        /// </summary>
        public event Action<bool> EmailChanged;

        /// <summary>
        /// 是否快速激活
        /// </summary>
        public bool IsFastActiva
        {
            set
            {
                // When true, the email panel sits below the fast panel at (36,200); when false, it
                // moves into the fast panel's slot (36,94) and the fast panel is hidden. The
                // property has no getter, and each set uploads a log with option 1 for fast or 2
                // for email.
                if (value)
                {
                    this.panelEmailActiva.Location = new Point(36, 200);
                    this.panelSelect.Visible = true;
                }
                else
                {
                    this.panelEmailActiva.Location = this.panelSelect.Location;
                    this.panelSelect.Visible = false;
                }
                this.SelectFastActiva(value);
                //增日志
                string log = string.Format("用户点击了界面“两种激活方式”（{0}）的按钮", value ? 1 : 2);
                DravoNex.renveTra.WebService.RegisterLog.UpRegLog(DravoNex.renveTra.WebService.RegisterLog.RegLogType.ShowTwoActivate, log, null);
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Holds no state of its own; reads and writes go straight to userEmailCtrl.
            get
            {
                return this.userEmailCtrl.UserName;
            }
            set
            {
                this.userEmailCtrl.UserName = value;
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            // Also delegated to userEmailCtrl, so UserName and Email always reflect the inner
            // control.
            get
            {
                return this.userEmailCtrl.Email;
            }
            set
            {
                this.userEmailCtrl.Email = value;
            }
        }

        void userEmailCtrl_EmailChanged(bool obj)
        {
            // The layout switches before the event is forwarded, so subscribers see the new
            // arrangement already applied.
            this.IsFastActiva = obj;
            // Raising an event that has no subscribers would throw a NullReferenceException.
            if (null != this.EmailChanged)
            {
                this.EmailChanged(obj);
            }
        }

        /// <summary>
        /// 发送快速激活邮箱
        /// </summary>
        private void SendFastActivaEmail(object sender, EventArgs e)
        {
            // Logged as 1 when the dialog is cancelled or closed, and reset to 0 only when it
            // returns OK.
            int beforeWrite = 1;
            // A form shown with ShowDialog is not disposed when it closes, so using disposes it
            // here.
            using (RegisterInputEmailForm inputEmailForm = new RegisterInputEmailForm(this.UserName, this.Email))
            {
                if (inputEmailForm.ShowDialog(this) == DialogResult.OK)
                {
                    if (NextChanged != null)
                    {
                        // Reads this.Email after the dialog has closed; true marks the fast path.
                        NextChanged(this.Email, true);
                    }
                    beforeWrite = 0;
                }
            }
            //增日志
            string log = string.Format("“快速激活”点击按钮（{0}，{1}，{2}）", beforeWrite, this.UserName, this.Email);
            // The log also reads UserName and Email after the dialog, so it records whatever
            // values are current at that point.
            DravoNex.renveTra.WebService.RegisterLog.UpRegLog(DravoNex.renveTra.WebService.RegisterLog.RegLogType.ClickFastActivate, log, null);
        }

        /// <summary>
        /// Raised with (address, true) on fast-path success and (address, false) on email-path
        /// success; it is not raised on cancel or failure.
        /// </summary>
        public event Action<string, bool> NextChanged;

        /// <summary>
        /// 发送激活邮箱
        /// </summary>
        private void SendActivaEmail(object sender, EventArgs e)
        {
            int beforeWrite = 1;
            // The wait cursor covers the synchronous SendActiveEmail call, which blocks the UI
            // thread.
            this.Cursor = Cursors.WaitCursor;
            string email = DravoNex.renveTra.Services.UserSessionRepositoryMain.SendActiveEmail(this.UserName);
            this.Cursor = Cursors.Default;
            // The returned string is treated as an address if it contains '@' and as a message
            // otherwise. An address goes to NextChanged; anything else is shown in
            // MessageEmailInfoFrm.
            if (email.IndexOf('@') != -1)
            {
                //发送成功
                if (NextChanged != null)
                {
                    // Passes the address returned by the service, not this.Email; false marks the
                    // email path.
                    NextChanged(email, false);
                }
                beforeWrite = 0;
            }
            else
            {
                //发送失败
                using (DravoNex.renveTra.Login.MessageEmailInfoFrm frm = new Login.MessageEmailInfoFrm(email))
                {
                    frm.ShowDialog();
                }
            }
            //增日志
            string log = string.Format("“发送激活邮箱”点击按钮（{0}，{1}，{2}）", beforeWrite, this.UserName, this.Email);
            // The log records this.Email from the inner control, which can differ from the address
            // the service returned.
            DravoNex.renveTra.WebService.RegisterLog.UpRegLog(DravoNex.renveTra.WebService.RegisterLog.RegLogType.ClickEmailActivate, log, null);
        }

        private void buttonFastActiva_MouseEnter(object sender, EventArgs e)
        {
            // The text stays white until SelectFastActiva next runs, which gives the unselected
            // button black text.
            this.buttonFastActiva.ForeColor = Color.White;
        }

        private void buttonEmailActiva_MouseEnter(object sender, EventArgs e)
        {
            this.buttonEmailActiva.ForeColor = Color.White;
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void SelectFastActiva(bool isFast)  
        {
            // The two branches mirror each other. The chosen panel gets a white-to-light-blue
            // gradient with a rounded border, and its button gets the x 128 frame in bold white.
            // The other panel's colours are cleared to Color.Empty with no border, and its button
            // returns to the x 0 frame in regular black. Each call allocates new fonts and clipped
            // images.
            if (isFast)
            {
                this.panelSelect.BackgroundColor1 = Color.White;
                this.panelSelect.BackgroundColor2 = Color.FromArgb(215, 240, 255);
                this.panelSelect.BackgroundColor3 = Color.FromArgb(215, 240, 255);
                this.panelSelect.BorderColor = Color.FromArgb(153, 185, 206);
                this.panelSelect.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RoundAngle;

                // Only the Background and Normal images change; the Hover and Press frames from
                // SetUI stay at x 256.
                this.buttonFastActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
                this.buttonFastActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
                this.buttonFastActiva.ForeColor = Color.White;
                this.buttonFastActiva.Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                this.panelEmailActiva.BackgroundColor1 = Color.Empty;
                this.panelEmailActiva.BackgroundColor2 = Color.Empty;
                this.panelEmailActiva.BackgroundColor3 = Color.Empty;
                this.panelEmailActiva.BorderColor = Color.Empty;
                this.panelEmailActiva.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;

                this.buttonEmailActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
                this.buttonEmailActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
                this.buttonEmailActiva.ForeColor = Color.Black;
                this.buttonEmailActiva.Font = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            else
            {
                this.panelEmailActiva.BackgroundColor1 = Color.White;
                this.panelEmailActiva.BackgroundColor2 = Color.FromArgb(215, 240, 255);
                this.panelEmailActiva.BackgroundColor3 = Color.FromArgb(215, 240, 255);
                this.panelEmailActiva.BorderColor = Color.FromArgb(153, 185, 206);
                this.panelEmailActiva.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RoundAngle;

                this.buttonEmailActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
                this.buttonEmailActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
                this.buttonEmailActiva.ForeColor = Color.White;
                this.buttonEmailActiva.Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                this.panelSelect.BackgroundColor1 = Color.Empty;
                this.panelSelect.BackgroundColor2 = Color.Empty;
                this.panelSelect.BackgroundColor3 = Color.Empty;
                this.panelSelect.BorderColor = Color.Empty;
                this.panelSelect.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;


                this.buttonFastActiva.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
                this.buttonFastActiva.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
                this.buttonFastActiva.ForeColor = Color.Black;
                this.buttonFastActiva.Font = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel);   
            }
        }

    }
}
