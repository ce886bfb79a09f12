using System;
using System.IO;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 进程间共享文件的位置：主程序把登录用户写到 Datas 目录，助手和线下模块进程从那里读取
    /// </summary>
    public static class IoConfig
    {
        /// <summary>
        /// 共享数据目录(程序目录下的 Datas)
        /// </summary>
        public static readonly string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datas");

        /// <summary>
        /// 当前登录用户信息文件名
        /// </summary>
        public static readonly string fileNameUserInfoXml = "UserInfo.xml";

        /// <summary>
        /// 用户下班(退出登录)标记文件名
        /// </summary>
        public static readonly string fileNameEmployeeLeave = "EmployeeLeave.txt";

        /// <summary>
        /// 当前登录用户信息文件的完整路径
        /// </summary>
        public static string UserInfoXmlPath
        {
            get { return Path.Combine(DataDirectory, fileNameUserInfoXml); }
        }

        /// <summary>
        /// 用户下班标记文件的完整路径
        /// </summary>
        public static string EmployeeLeavePath
        {
            get { return Path.Combine(DataDirectory, fileNameEmployeeLeave); }
        }
    }
}
