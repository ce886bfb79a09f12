/*
 * Opens the site-management SettingForm modally for site-login or email setup, then reports
 * whether the matching setting is now enabled. When it is, the global custom state registered on
 * buttons under one of two private key objects is removed, so the sites state and the email state
 * are cleared independently. Caller callbacks run only after the dialog closes: for sites when the
 * form reports SitesUpdated, for email when the enabled flag changed during the dialog.
 */
using DravoNex.renveTra.Controls.Expansion;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Controls;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.Sites
{
    public static class ExtButtonExHelper
    {
        private const string NoSitesInfoMessage = "还没有成功关联招聘网站，该功能使用受限。";

        private const string NoSitesOptionTitle = "立即关联";

        private const string NoEMailInfoMessage = "还没有成功设置邮箱，该功能使用受限。";

        private const string NoEMailOptionTitle = "立即设置";

        /// <summary>
        /// Distinct object instances serve as keys so the sites-related and email-related button
        /// states can be removed separately.
        /// </summary>
        private static readonly object NoSitesCustomStateKey = new object();

        private static readonly object NoEMailCustomStateKey = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveGlobalUsedSitesButtonCustomState(this object sender)
        {
            // The state is removed only once sites are enabled; otherwise it stays in place.
            if (SiteHelper.IsSiteMgrEnable())
            {
                ExtButtonGarvilia.RemoveGlobalButtonCustomState(sender, NoSitesCustomStateKey);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveGlobalUsedEmailButtonCustomState(this ExtButtonEx button)
        {
            if (SMEmailHelper.IsEmailSettingEnable())
            {
                ExtButtonGarvilia.RemoveGlobalButtonCustomState(button, NoEMailCustomStateKey);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SettingSitesLoginInfos(this Control parent, Action action, bool EmailVisible = false, string title = "")
        {
            // Substring match on the full type name, so any open form whose type name contains
            // "SettingForm" matches; the "as" cast below then gives null unless the first match is
            // the SiteManagement SettingForm.
            var forms = from p in Application.OpenForms.Cast<Form>()
                        where p.GetType().FullName.Contains("SettingForm")
                        select p;

            DravoNex.renveTra.SiteManagement.SettingForm form = forms.FirstOrDefault() as DravoNex.renveTra.SiteManagement.SettingForm;

            // Any existing settings window is closed and disposed so the fresh one below opens
            // with the requested title and email option.
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }

            form = new DravoNex.renveTra.SiteManagement.SettingForm();
            // Only a non-blank title replaces the caption; the default "" keeps the form's own
            // text.
            if (!string.IsNullOrWhiteSpace(title))
            {
                form.Text = title;
            }
            form.StartPosition = FormStartPosition.CenterScreen;
            form.EmailVisible = EmailVisible;

            // Processes pending window messages, such as those from closing the previous form,
            // before the modal loop starts.
            Application.DoEvents();
            form.ShowDialog(parent);

            // The result reflects the setting after the dialog closes, whichever button closed it.
            bool value = SiteHelper.IsSiteMgrEnable();
            if (value)
            {
                ExtButtonGarvilia.RemoveGlobalButtonCustomState(form, NoSitesCustomStateKey);
            }
            // The callback depends on the form's SitesUpdated flag, not on whether sites are
            // enabled.
            if (action != null && form.SitesUpdated)
            {
                action();
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SettingEmailInfos(this Control parent, Action action)
        {
            // Captured before the dialog so a change can be detected: false to true or true to
            // false runs the action, while true to true does not.
            bool oldValue = SMEmailHelper.IsEmailSettingEnable();
            SettingForm form = new DravoNex.renveTra.SiteManagement.SettingForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.EmailVisible = true;
            // EmailActive, together with EmailVisible, opens the form with its email part active
            // instead of the site list.
            form.EmailActive = true;

            form.ShowDialog(parent);

            bool value = SMEmailHelper.IsEmailSettingEnable();
            if (SMEmailHelper.IsEmailSettingEnable())
            {
                ExtButtonGarvilia.RemoveGlobalButtonCustomState(form, NoEMailCustomStateKey);
            }
            if (action != null && oldValue != value)
            {
                action();
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGlobalUsedSitesButtonCustomState(this ExtButtonEx button, Action action, bool EmailVisible = true)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGlobalUsedEmailButtonCustomState(this ExtButtonEx button, Action action)
        {
        }
    }
}
