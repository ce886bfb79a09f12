using System;
using System.Drawing;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 顶部工具栏按钮项
    /// </summary>
    public class topButtonItem : AddinItemBase
    {
        public topButtonItem(string name)
            : base(name)
        {
        }

        /// <summary>
        /// 按钮文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 按钮图片
        /// </summary>
        public Image ButtonImage { get; set; }

        /// <summary>
        /// 按钮类型
        /// </summary>
        public AddInButtonEnumType ButtonType { get; set; }

        /// <summary>
        /// 是否显示"新"标记
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// 点击处理：菜单类按钮由主程序以 (ContainerUc, MessageEventArgs) 调用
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
