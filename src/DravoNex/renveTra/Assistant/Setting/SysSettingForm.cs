using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Assistant.Setting
{
    /// <summary>
    /// 助手设置窗体：停靠位置和自动隐藏。选择立即作用于工具条(LocationAssistantChanged、
    /// HiddenAssistantChanged)；确定时保存，取消或关闭时工具条按已保存的设置恢复(UpdateAssistantChanged)。
    /// </summary>
    public class SysSettingForm : Form
    {
        private readonly RadioButton rbTop = new RadioButton();
        private readonly RadioButton rbBottom = new RadioButton();
        private readonly RadioButton rbLeft = new RadioButton();
        private readonly RadioButton rbRight = new RadioButton();
        private readonly CheckBox chkAutoHide = new CheckBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>
        /// 正在按工具条的状态设置控件，不激发事件
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// 自动隐藏选择改变
        /// </summary>
        public event EventHandler HiddenAssistantChanged;

        /// <summary>
        /// 设置已保存或已放弃，工具条按保存的设置更新风格
        /// </summary>
        public event EventHandler UpdateAssistantChanged;

        /// <summary>
        /// 停靠位置选择改变
        /// </summary>
        public event Action<DockStyle> LocationAssistantChanged;

        /// <summary>
        /// 构造方法
        /// </summary>
        public SysSettingForm()
        {
            Text = "招聘助手设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 190);

            GroupBox grpDock = new GroupBox();
            grpDock.Text = "停靠位置";
            grpDock.Location = new Point(12, 10);
            grpDock.Size = new Size(276, 80);
            InitDockRadio(rbTop, "顶部", DockStyle.Top, new Point(15, 22));
            InitDockRadio(rbBottom, "底部", DockStyle.Bottom, new Point(140, 22));
            InitDockRadio(rbLeft, "左侧", DockStyle.Left, new Point(15, 48));
            InitDockRadio(rbRight, "右侧", DockStyle.Right, new Point(140, 48));
            grpDock.Controls.AddRange(new Control[] { rbTop, rbBottom, rbLeft, rbRight });
            Controls.Add(grpDock);

            chkAutoHide.Text = "自动隐藏";
            chkAutoHide.AutoSize = true;
            chkAutoHide.Location = new Point(27, 105);
            chkAutoHide.CheckedChanged += (s, e) =>
            {
                if (!isLoading && HiddenAssistantChanged != null)
                {
                    HiddenAssistantChanged(this, EventArgs.Empty);
                }
            };
            Controls.Add(chkAutoHide);

            btnOK.Text = "确定";
            btnOK.Location = new Point(122, 148);
            btnOK.Click += (s, e) => SaveSetting();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(210, 148);
            btnCancel.Click += (s, e) => CancelSetting();
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            isLoading = true;
            chkAutoHide.Checked = DravoNex.renveTra.HR.API.SettingUtil.IsHide();
            isLoading = false;
        }

        /// <summary>
        /// 是否自动隐藏
        /// </summary>
        public bool IsAutoHide
        {
            get { return chkAutoHide.Checked; }
        }

        /// <summary>
        /// 选中的停靠位置
        /// </summary>
        private DockStyle DockInfo
        {
            get
            {
                if (rbBottom.Checked) return DockStyle.Bottom;
                if (rbLeft.Checked) return DockStyle.Left;
                if (rbRight.Checked) return DockStyle.Right;
                return DockStyle.Top;
            }
        }

        private void InitDockRadio(RadioButton radio, string text, DockStyle dock, Point location)
        {
            radio.Text = text;
            radio.AutoSize = true;
            radio.Location = location;
            radio.CheckedChanged += (s, e) =>
            {
                if (radio.Checked && !isLoading && LocationAssistantChanged != null)
                {
                    LocationAssistantChanged(dock);
                }
            };
        }

        /// <summary>
        /// 显示工具条当前的停靠位置(不激发事件)
        /// </summary>
        public void SetDockInfo(DockStyle dock)
        {
            isLoading = true;
            rbTop.Checked = dock == DockStyle.Top;
            rbBottom.Checked = dock == DockStyle.Bottom;
            rbLeft.Checked = dock == DockStyle.Left;
            rbRight.Checked = dock == DockStyle.Right;
            isLoading = false;
        }

        /// <summary>
        /// 显示时按保存的设置显示自动隐藏
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                isLoading = true;
                chkAutoHide.Checked = DravoNex.renveTra.HR.API.SettingUtil.IsHide();
                isLoading = false;
            }
        }

        /// <summary>
        /// 确定：保存停靠位置和自动隐藏
        /// </summary>
        public void SaveSetting()
        {
            DravoNex.renveTra.HR.API.SettingUtil.SetDockStyle(DockInfo);
            DravoNex.renveTra.HR.API.SettingUtil.SetHide(IsAutoHide);
            Hide();
            OnUpdateAssistantChanged();
        }

        /// <summary>
        /// 取消：不保存，工具条恢复保存的设置
        /// </summary>
        public void CancelSetting()
        {
            Hide();
            OnUpdateAssistantChanged();
        }

        private void OnUpdateAssistantChanged()
        {
            if (UpdateAssistantChanged != null)
            {
                UpdateAssistantChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 用户关闭窗体时按取消处理，窗体留着下次再显示
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing && Visible)
            {
                e.Cancel = true;
                CancelSetting();
            }
        }
    }
}
