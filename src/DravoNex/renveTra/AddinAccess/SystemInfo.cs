using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 系统信息：登录方式和当前用户
    /// </summary>
    public static class SystemInfo
    {
        private static readonly List<Form> _refreshConnectStatusForms = new List<Form>();

        /// <summary>
        /// 登录方式
        /// </summary>
        public static LoginType LoginType { get; set; }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static User CurrentUser
        {
            get { return UserManager.CurrentUser; }
        }

        /// <summary>
        /// 登记一个窗体：登录用户变化时刷新它，由它重新检查连接(登录)状态；窗体关闭后自动移除
        /// </summary>
        public static void AddRefreshConnectStatusForm(Form form)
        {
            if (form == null || _refreshConnectStatusForms.Contains(form))
            {
                return;
            }
            _refreshConnectStatusForms.Add(form);
            form.FormClosed += (s, e) => _refreshConnectStatusForms.Remove(form);
        }

        /// <summary>
        /// 刷新登记的窗体
        /// </summary>
        internal static void RefreshConnectStatusForms()
        {
            foreach (Form form in _refreshConnectStatusForms.ToArray())
            {
                if (form.IsDisposed || !form.IsHandleCreated)
                {
                    continue;
                }
                form.BeginInvoke(new Action(form.Refresh));
            }
        }
    }
}
