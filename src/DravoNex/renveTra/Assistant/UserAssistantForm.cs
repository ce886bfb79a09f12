using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// 头像旁的悬停菜单：当前用户、打开招聘平台，以及应用宝箱的各模块(点击进入该模块)。
    /// 鼠标离开头像后开始计时隐藏，鼠标在菜单上时不隐藏；隐藏后激发 StopToHiddened。
    /// </summary>
    public class UserAssistantForm : Form
    {
        /// <summary>
        /// 模块项的行高
        /// </summary>
        private const int itemHeight = 40;

        /// <summary>
        /// 菜单宽度
        /// </summary>
        private const int menuWidth = 180;

        /// <summary>
        /// 隐藏计时器
        /// </summary>
        private readonly Timer hideTimer = new Timer();

        /// <summary>
        /// 应用宝箱模块项
        /// </summary>
        private readonly List<AssistantTooBarItem> assistantItems = new List<AssistantTooBarItem>();

        /// <summary>
        /// 用户名
        /// </summary>
        private readonly Label lblUser = new Label();

        /// <summary>
        /// 打开招聘平台
        /// </summary>
        private readonly LinkLabel lnkOpen = new LinkLabel();

        /// <summary>
        /// 菜单隐藏后激发
        /// </summary>
        public event EventHandler StopToHiddened;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="owner">工具条窗体</param>
        public UserAssistantForm(Form owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = Color.FromArgb(40, 110, 180);

            lblUser.AutoSize = false;
            lblUser.ForeColor = Color.White;
            lblUser.Location = new Point(10, 8);
            lblUser.Size = new Size(menuWidth - 20, 20);
            Controls.Add(lblUser);

            lnkOpen.Text = "打开招聘平台";
            lnkOpen.LinkColor = Color.White;
            lnkOpen.AutoSize = true;
            lnkOpen.Location = new Point(10, 30);
            lnkOpen.LinkClicked += (s, e) =>
            {
                HideMenu();
                AssistantUtil.Run3M(false);
            };
            Controls.Add(lnkOpen);

            ThumbnailHelper.Owner = this;
            Helper.UpdateAssistantItems(assistantItems);
            int top = 56;
            foreach (AssistantTooBarItem item in assistantItems)
            {
                AddItemControls(item, top);
                top += itemHeight;
            }
            ClientSize = new Size(menuWidth, top + 6);

            hideTimer.Interval = 500;
            hideTimer.Tick += HideTimer_Tick;
            MouseLeave += (s, e) => StartToHidden();

            UpdateUserInfo();
        }

        /// <summary>
        /// 显示时不抢焦点
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// 添加一个模块项的图标和名称
        /// </summary>
        private void AddItemControls(AssistantTooBarItem item, int top)
        {
            ExtPictureBox box = new ExtPictureBox();
            box.Location = new Point(10, top + 4);
            box.Cursor = Cursors.Hand;
            Controls.Add(box);
            item.Container = box;

            Label text = new Label();
            text.Location = new Point(52, top + 12);
            text.Cursor = Cursors.Hand;
            Controls.Add(text);
            item.TextContainer = text;

            item.Click += (s, e) => OpenModule(item.TooBarItem);
            text.Click += (s, e) => OpenModule(item.TooBarItem);
            box.MouseLeave += (s, e) => StartToHidden();
            text.MouseLeave += (s, e) => StartToHidden();
        }

        /// <summary>
        /// 打开模块
        /// </summary>
        private void OpenModule(AssistantTooBarEnum module)
        {
            HideMenu();
            AssistantUtil.OpenProcessFrm(module);
        }

        /// <summary>
        /// 更新用户信息
        /// </summary>
        public void UpdateUserInfo()
        {
            User user = UserManager.CurrentUser;
            lblUser.Text = user == null ? "未登录" : (string.IsNullOrEmpty(user.DisplayName) ? user.UserName : user.DisplayName);
        }

        /// <summary>
        /// 开始计时隐藏
        /// </summary>
        public void StartToHidden()
        {
            hideTimer.Start();
        }

        /// <summary>
        /// 停止计时隐藏
        /// </summary>
        public void StopToHidden()
        {
            hideTimer.Stop();
        }

        /// <summary>
        /// 计时到：鼠标不在菜单上时隐藏
        /// </summary>
        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (Bounds.Contains(Cursor.Position))
            {
                return;
            }
            HideMenu();
        }

        /// <summary>
        /// 隐藏菜单并激发 StopToHiddened
        /// </summary>
        private void HideMenu()
        {
            hideTimer.Stop();
            if (Visible)
            {
                Hide();
                if (StopToHiddened != null)
                {
                    StopToHiddened(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                hideTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
