using System;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 程序集管理
    /// </summary>
    public static class AssemblyManager
    {
        /// <summary>
        /// 设定程序的运行路径: the current directory becomes the install folder, so relative paths find
        /// the files beside the exe.
        /// </summary>
        public static void SetCurrentDomainBaseDirectory()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
