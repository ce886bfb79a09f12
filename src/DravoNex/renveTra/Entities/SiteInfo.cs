using System;
using System.Drawing;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站 (T_renveTra_SiteUrl)
    /// </summary>
    public class SiteInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 主机
        /// </summary>
        public string Host { get; set; }
        /// <summary>
        /// 配置
        /// </summary>
        public string ConfigPath { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public Image Icon { get; set; }
    }
}
