using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 当前登录用户。主程序登录时写到 Datas\UserInfo.xml(IoConfig)，助手和线下模块进程从那里读取；
    /// 退出登录时删除该文件并写下班标记文件。
    /// </summary>
    public class UserManager
    {
        private static User _currentUser;

        /// <summary>
        /// 线下模块进程：以启动消息里的用户ID设置当前用户，用户信息从主程序写下的文件读取
        /// </summary>
        public UserManager(Guid userId)
        {
            User user = ReadUserInfo();
            if (user == null || user.UserId != userId)
            {
                user = new User();
                user.UserId = userId;
            }
            _currentUser = user;
            SystemInfo.RefreshConnectStatusForms();
        }

        /// <summary>
        /// 当前登录用户；设置时写给其它进程
        /// </summary>
        public static User CurrentUser
        {
            get { return _currentUser; }
            set
            {
                _currentUser = value;
                WriteUserInfo(value);
                SystemInfo.RefreshConnectStatusForms();
            }
        }

        /// <summary>
        /// 当前登录用户ID；没有登录时为 Guid.Empty
        /// </summary>
        public static Guid CurrentUserID
        {
            get { return _currentUser == null ? Guid.Empty : _currentUser.UserId; }
        }

        /// <summary>
        /// 从主程序写下的文件读取当前用户；没有文件时为 null(未登录)
        /// </summary>
        public static void InitCurrentUserInfo()
        {
            _currentUser = ReadUserInfo();
            SystemInfo.RefreshConnectStatusForms();
        }

        private static User ReadUserInfo()
        {
            string path = IoConfig.UserInfoXmlPath;
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    return (User)new XmlSerializer(typeof(User)).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                // A file being written by the main client at this moment reads as not signed in.
                Trace.WriteLine("UserInfo not read: " + ex.Message);
                return null;
            }
        }

        private static void WriteUserInfo(User user)
        {
            try
            {
                Directory.CreateDirectory(IoConfig.DataDirectory);
                // The assistant watches file names only (created/deleted), so the old file is removed
                // before the new one is written.
                if (File.Exists(IoConfig.UserInfoXmlPath))
                {
                    File.Delete(IoConfig.UserInfoXmlPath);
                }
                if (user == null)
                {
                    File.WriteAllText(IoConfig.EmployeeLeavePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return;
                }
                if (File.Exists(IoConfig.EmployeeLeavePath))
                {
                    File.Delete(IoConfig.EmployeeLeavePath);
                }
                // Serialized first and written in one call, so a watcher that reads the file as soon as it is
                // created finds it whole.
                using (MemoryStream stream = new MemoryStream())
                {
                    new XmlSerializer(typeof(User)).Serialize(stream, user);
                    File.WriteAllBytes(IoConfig.UserInfoXmlPath, stream.ToArray());
                }
            }
            catch (Exception ex)
            {
                // The shared file only informs the other programs; signing in here goes on without it.
                Trace.WriteLine("UserInfo not written: " + ex.Message);
            }
        }
    }
}
