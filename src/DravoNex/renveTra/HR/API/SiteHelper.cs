/*
 * Answers, for the current user, whether site management is enabled and whether it is used
 * jointly, by asking an ISiteRepository that is resolved once from Container.Default. It also
 * shows a message telling the user to redo the site configuration.
 */
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public static class SiteHelper
    {
        /// <summary>
        /// Every call shares this one repository instance.
        /// </summary>
        private static readonly ISiteRepository Repository;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SiteHelper()
        {
            // This runs on first use of SiteHelper; if resolution throws, later uses fail with a
            // TypeInitializationException.
            Repository = Container.Default.Resolve<ISiteRepository>();
        }

        /// <summary>
        /// 站点管理功能是否开启
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSiteMgrEnable()
        {
            // The current user is read on every call, so the answer follows whoever is logged in.
            User u = UserManager.CurrentUser;
            return Repository.Enabled(u);
        }

        /// <summary>
        /// 站点管理功能是否联合使用
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSiteMgrUnion()
        {
            User u = UserManager.CurrentUser;
            return Repository.Union(u);
        }

        /// <summary>
        /// 提示更换站点信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SiteRevisionRemind()
        {
            // The message lists the steps the user has to take in site management.
            MessBoxHelper.MessBoxInfo(
                "站点模板功能与站点管理功能合并使用，升级成功后，原站点配置已经不可用，做完如下几步操作后，再次登陆，才能采集简历。\r\n" +
                "1. 进入站点管理--站点配置" + "\r\n" +
                "2. 重新设置站点有效性并保存。");
        }
    }
}
