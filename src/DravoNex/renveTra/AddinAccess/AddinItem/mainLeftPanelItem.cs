using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 左侧主导航面板项
    /// </summary>
    public class mainLeftPanelItem : AddinItemBase
    {
        public mainLeftPanelItem(string name)
            : base(name)
        {
        }

        /// <summary>
        /// 面板图片(80x80)
        /// </summary>
        public Image PanImg { get; set; }

        /// <summary>
        /// 面板标题
        /// </summary>
        public string PanTitle { get; set; }

        /// <summary>
        /// 面板说明文字
        /// </summary>
        public List<string> PanInfoList { get; set; }

        /// <summary>
        /// 点击处理
        /// </summary>
        public EventHandler Click;

        internal override void RaiseClick(object sender, EventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
