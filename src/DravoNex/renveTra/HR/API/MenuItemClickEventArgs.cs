using System;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 菜单点击参数
    /// </summary>
    public class MenuItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// 菜单
        /// </summary>
        public MenuData MenuData { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="menudata">菜单</param>
        public MenuItemClickEventArgs(MenuData menudata)
        {
            // The clicked entry itself is passed on, not a copy, so handlers can read and change
            // its state.
            this.MenuData = menudata;
        } 
    }
}
