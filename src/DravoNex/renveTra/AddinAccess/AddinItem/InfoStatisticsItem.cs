using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 首页信息统计项(磁贴)
    /// </summary>
    public class InfoStatisticsItem : AddinItemBase
    {
        public InfoStatisticsItem(string name)
            : base(name)
        {
            IsDisplayCount = true;
            IsRaiseClickEvent = true;
        }

        /// <summary>
        /// 图标
        /// </summary>
        public Image Icon { get; set; }

        /// <summary>
        /// 说明文字
        /// </summary>
        public string info { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 新增数量
        /// </summary>
        public int AddCount { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 是否显示数量
        /// </summary>
        public bool IsDisplayCount { get; set; }

        /// <summary>
        /// 消息协议码
        /// </summary>
        public string MessageProtocolCode { get; set; }

        /// <summary>
        /// 主程序在点击前放入的当前内容区(ContainerUc)
        /// </summary>
        public Control NeedOperatorMainControl { get; set; }

        /// <summary>
        /// 点击后主程序是否还执行自己的默认动作；插件已处理时置为 false
        /// </summary>
        public bool IsRaiseClickEvent { get; set; }

        /// <summary>
        /// 点击事件
        /// </summary>
        public event EventHandler Click;

        /// <summary>
        /// 统计数据变化时激发，参数为本项
        /// </summary>
        public event Refresh OnRefresh;

        /// <summary>
        /// 主程序控件的点击处理
        /// </summary>
        public void OnClick(object sender, EventArgs e)
        {
            IsRaiseClickEvent = true;
            RaiseClick(sender, e);
        }

        internal override void RaiseClick(object sender, EventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// 通知显示本项的控件刷新
        /// </summary>
        internal void RaiseRefresh()
        {
            Refresh handler = OnRefresh;
            if (handler != null)
            {
                handler(this);
            }
        }
    }
}
