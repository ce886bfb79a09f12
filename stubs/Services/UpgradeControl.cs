// A stand-in for the client of the upgrade web service: there is no upgrade server here, so every
// question is answered with "no upgrade" (null) and nothing is downloaded.
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.UpgradeUtil;

namespace DravoNex.renveTra.ClientService.Upgrade
{
    /// <summary>
    /// 升级控制：向升级服务查询升级信息
    /// </summary>
    public static class UpgradeControl
    {
        /// <summary>
        /// 查询升级信息；没有升级时返回 null
        /// </summary>
        /// <param name="isShowMessage">是否把查询结果告诉用户</param>
        /// <param name="upgradeType">升级类型(强制、版本、补丁...)</param>
        public static UpgradeInfo GetUpgradeInfo(bool isShowMessage, PublicEnum.UpgradeType upgradeType)
        {
            // 升级服务(替身)的回答总是没有升级
            if (isShowMessage)
            {
                MessageBox.Show("当前已是最新版本，无需升级。", "升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return null;
        }
    }
}
