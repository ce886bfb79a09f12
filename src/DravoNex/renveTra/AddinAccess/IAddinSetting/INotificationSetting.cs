using System.Drawing;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 主窗体通知区插件：响应通知图标的点击
    /// </summary>
    public interface INotificationSetting : IAddin
    {
        /// <summary>
        /// 响应通知图标的点击，point 为屏幕坐标
        /// </summary>
        void Handle(Point point);

        /// <summary>
        /// 所处理的通知类型
        /// </summary>
        NotificationType notificationType { get; }
    }
}
