using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 邮件收发日志
    /// </summary>
    public class EmailOperatorLog
    {
        /// <summary>
        /// 操作人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public OperatorType OperatorType { get; set; }
        /// <summary>
        /// 邮件地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string EmailInfo { get; set; }
        /// <summary>
        /// 服务器
        /// </summary>
        public string ConnectionText { get; set; }
        /// <summary>
        /// 握手信息
        /// </summary>
        public string HandshakeText { get; set; }
        /// <summary>
        /// 认证信息
        /// </summary>
        public string AuthenticationText { get; set; }
        /// <summary>
        /// 详细
        /// </summary>
        public string OperatorText { get; set; }
        /// <summary>
        /// 是否连接 (1 用户停止)
        /// </summary>
        public int IsConnection { get; set; }
        /// <summary>
        /// 握手
        /// </summary>
        public int Handshake { get; set; }
        /// <summary>
        /// 认证: 1 成功, -1 失败
        /// </summary>
        public int Authentication { get; set; }
        /// <summary>
        /// 邮件数
        /// </summary>
        public int OperatorCount { get; set; }
        /// <summary>
        /// 成功数
        /// </summary>
        public int SuccessCount { get; set; }
    }
}
