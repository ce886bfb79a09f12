using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 首页本地人才库分类入口
    /// </summary>
    public class MainLocalTalentItem : AddinItemBase
    {
        public MainLocalTalentItem(string name)
            : base(name)
        {
            IsRaiseClickEvent = true;
        }

        /// <summary>
        /// 点击分类的处理，参数为分类ID
        /// </summary>
        public Action<string> Click;

        /// <summary>
        /// 主程序在点击前放入的当前内容区(ContainerUc)
        /// </summary>
        public Control NeedOperatorMainControl { get; set; }

        /// <summary>
        /// 点击后主程序是否还执行自己的默认动作；插件已处理时置为 false
        /// </summary>
        public bool IsRaiseClickEvent { get; set; }

        /// <summary>
        /// 人才库分类变化时激发，主程序据此重新读取分类
        /// </summary>
        public event Refresh OnRefresh;

        /// <summary>
        /// 主程序点击某个分类时调用
        /// </summary>
        public void OnClick(string sortId)
        {
            IsRaiseClickEvent = true;
            Action<string> handler = Click;
            if (handler != null)
            {
                handler(sortId);
            }
        }

        /// <summary>
        /// 通知主程序刷新分类
        /// </summary>
        public void Refresh()
        {
            Refresh handler = OnRefresh;
            if (handler != null)
            {
                handler(this);
            }
        }

        internal override void RaiseClick(object sender, EventArgs e)
        {
            OnClick(e is Utilities.MessageEventArgs ? (e as Utilities.MessageEventArgs).Message : null);
        }
    }
}
