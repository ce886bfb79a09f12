using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace DravoNex.renveTra.WebService
{
    /// <summary>
    /// 收集本机信息
    /// </summary>
    public static class ClientInfoCollector
    {
        /// <summary>
        /// 第一块有物理地址的网卡的 MAC 地址(形如 00-11-22-33-44-55)；没有时为空字符串
        /// </summary>
        public static string GetMACAddress()
        {
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                    if (bytes.Length > 0)
                    {
                        return string.Join("-", bytes.Select(b => b.ToString("X2")).ToArray());
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
