using System;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 首页招聘网站项
    /// </summary>
    public class MainSiteRecruitItem : AddinItemBase
    {
        public MainSiteRecruitItem(string name)
            : base(name)
        {
        }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string[] Sites { get; set; }

        /// <summary>
        /// 点击处理：第一个参数为点击的内容，第二个为选中的网站
        /// </summary>
        public Action<string, string[]> Click;

        internal override void RaiseClick(object sender, EventArgs e)
        {
            Action<string, string[]> handler = Click;
            if (handler != null)
            {
                handler(e is Utilities.MessageEventArgs ? (e as Utilities.MessageEventArgs).Message : null, Sites);
            }
        }
    }
}
