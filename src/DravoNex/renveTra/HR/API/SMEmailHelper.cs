using System.Collections.Generic;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Tells whether the current user has a mail account set up for sending and receiving.
    /// </summary>
    public static class SMEmailHelper
    {
        public static bool IsEmailSettingEnable()
        {
            IList<EmailSetting> settings = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>()
                .GetEmailSettings(UserManager.CurrentUser.UserId);
            return settings != null && settings.Count > 0;
        }
    }
}
