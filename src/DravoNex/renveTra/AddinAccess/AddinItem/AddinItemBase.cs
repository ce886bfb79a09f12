using System;

namespace DravoNex.renveTra.AddinAccess.AddinItem
{
    /// <summary>
    /// 插件项基类：每个插件项有一个名称，进程消息以这个名称找到插件项
    /// </summary>
    public abstract class AddinItemBase
    {
        protected AddinItemBase(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// 插件项名称(进程消息的协议码)
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 可用对象：收到进程消息时存放消息内容
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 把插件项的点击发给界面所在的进程；界面就在本进程时返回 false，由调用者在本进程显示
        /// </summary>
        public bool SendMessageToProcess(AppDomainEnumType appDomainType)
        {
            return AddinHelper.SendMessageToProcess(this, appDomainType, null, null, false);
        }

        /// <summary>
        /// 激发插件项的点击
        /// </summary>
        internal abstract void RaiseClick(object sender, EventArgs e);
    }
}
