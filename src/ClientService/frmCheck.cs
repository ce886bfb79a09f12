using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DravoNex.renveTra.ClientService.Upgrade;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Upgrade;
using DravoNex.renveTra.UpgradeUtil;

namespace ClientService
{
    /// <summary>
    /// 后台检查(不显示的窗体，随 Application.Run() 的消息循环运行)：定时向升级服务查询升级，查到的升级信息
    /// 写入升级信息文件，客户端下次启动时据此升级。随客户端启动的检查在客户端退出后结束。
    /// </summary>
    public class frmCheck : Form
    {
        /// <summary>
        /// 查看客户端是否还在运行的间隔(毫秒)
        /// </summary>
        private const int ClientCheckInterval = 5000;

        /// <summary>
        /// 查询升级的间隔(毫秒)
        /// </summary>
        private const int UpgradeCheckInterval = 3600000;

        private readonly Timer clientTimer = new Timer();
        private readonly Timer upgradeTimer = new Timer();

        /// <param name="isStart">独立启动(-start)：不随客户端退出而结束</param>
        public frmCheck(bool isStart)
        {
            this.ShowInTaskbar = false;
            this.Text = "frmCheck";
            upgradeTimer.Interval = UpgradeCheckInterval;
            upgradeTimer.Tick += new EventHandler(upgradeTimer_Tick);
            upgradeTimer.Start();
            if (!isStart)
            {
                clientTimer.Interval = ClientCheckInterval;
                clientTimer.Tick += new EventHandler(clientTimer_Tick);
                clientTimer.Start();
            }
            CheckUpgrade();
            if (!isStart && !IsClientRunning())
            {
                // 客户端不在运行：消息循环开始后随即结束
                clientTimer.Interval = 1;
            }
        }

        private void upgradeTimer_Tick(object sender, EventArgs e)
        {
            CheckUpgrade();
        }

        private void clientTimer_Tick(object sender, EventArgs e)
        {
            if (!IsClientRunning())
            {
                clientTimer.Stop();
                upgradeTimer.Stop();
                Application.ExitThread();
            }
        }

        /// <summary>
        /// 查询升级：有升级时写下升级信息，客户端启动时按它升级
        /// </summary>
        private void CheckUpgrade()
        {
            try
            {
                UpgradeInfo upgradeInfo = UpgradeControl.GetUpgradeInfo(false, PublicEnum.UpgradeType.Normal);
                if (upgradeInfo != null)
                {
                    new UpgradeInfoRepository(UpgradeConfig.GetDefaultUpgradeConfig().UpGradeInfoFileName).SaveUpgradeInfo(upgradeInfo);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 客户端是否在运行：客户端运行期间留有运行标记文件(内容为其进程号)
        /// </summary>
        private static bool IsClientRunning()
        {
            try
            {
                if (!File.Exists(UpgradeHelper.TempFileName))
                {
                    return false;
                }
                int processId = int.Parse(File.ReadAllText(UpgradeHelper.TempFileName).Trim());
                using (Process process = Process.GetProcessById(processId))
                {
                    return !process.HasExited;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clientTimer.Dispose();
                upgradeTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
