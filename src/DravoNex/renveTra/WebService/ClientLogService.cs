/*
 * Reports a client upgrade outcome to the server named by the Server_Address app setting. The
 * first overload builds an UpgradeLog from the upgrade record and user name, then passes it to the
 * second, which posts it.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DravoNex.renveTra.Entities;
using System.Configuration;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.UpgradeUtil;

namespace DravoNex.renveTra.WebService
{
    public class ClientLogService
    {
        private HttpRequestUtility _http;
        public ClientLogService()
        {
            _http = new HttpRequestUtility(ConfigurationManager.AppSettings["Server_Address"]);
        }
        /// <summary>
        /// 发送更新日志
        /// </summary>
        public void SendUpdateLog(DravoNex.renveTra.UpgradeUtil.UpgradeInfo log, string userName)
        {
            UpgradeLog data = new UpgradeLog
            {
                ClientMac = ClientInfoCollector.GetMACAddress(),
                CurrVersion = log.Version,
                PrevVersion = log.oldVersion,
                Success = string.IsNullOrEmpty(log.ExceptionInfo),
                UpgradeInfo = log.ExceptionInfo,
                UpgradeTime = log.uptime.ToString(),
                UserName = userName
            };
            SendUpdateLog(data);
        }
        public void SendUpdateLog(UpgradeLog log)
        {
            try
            {
                // The returned BaseResult is ignored, and the empty catch keeps any send failure
                // from reaching the caller.
                _http.Post<BaseResult>(log);
            }
            catch
            {
            }
        }
    }
}
