using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoNex.renveTra.HR.API.OnLineModule
{
    /// <summary>
    /// Builds and reads the command strings that the main client sends to the sites process for
    /// the online modules. A command string starts with StringGuid and carries name=value pairs
    /// joined by '&amp;' (values escaped): cmd (an OnlineCommand), siteName, parentId, parentWidth,
    /// parentHeight, formWidth, formHeight, hiddenToolBar, skinName, parentTag, guanlianSite,
    /// keyword and sites (comma separated).
    /// </summary>
    public static class OnlineModuleHelper
    {
        /// <summary>Marks a string as an online-module command.</summary>
        public const string StringGuid = "{6A0F3C1E-5B0D-4D8E-9E4C-2B7F1A9D0C11}";

        public static string CreateDeleteOtherSiteCommanString(string siteName)
        {
            return CreateCommandString(OnlineCommand.DeleteOtherSite, siteName);
        }

        public static string CreateAddOtherSiteCommanString(string siteName)
        {
            return CreateCommandString(OnlineCommand.AddOtherSite, siteName);
        }

        public static string CreateSearchOtherSiteCommanString(string siteName)
        {
            return CreateCommandString(OnlineCommand.SearchOtherSite, siteName);
        }

        /// <summary>A command string with the command and the site it is about.</summary>
        public static string CreateCommandString(OnlineCommand command, string siteName)
        {
            return Create(new Dictionary<string, string> { { "cmd", command.ToString() }, { "siteName", siteName } });
        }

        /// <summary>A command string holding the given values.</summary>
        public static string Create(IDictionary<string, string> values)
        {
            var parts = new List<string> { StringGuid };
            foreach (var pair in values)
            {
                parts.Add(pair.Key + "=" + Uri.EscapeDataString(pair.Value ?? string.Empty));
            }
            return string.Join("&", parts.ToArray());
        }

        /// <summary>The command carried by the string; None when it carries none or isn't a command string.</summary>
        public static OnlineCommand GetOnlineCommand(string message)
        {
            string value = GetValue(message, "cmd");
            OnlineCommand command;
            if (!string.IsNullOrEmpty(value) && Enum.TryParse(value, out command))
            {
                return command;
            }
            return OnlineCommand.None;
        }

        public static string GetOtherSiteName(string message)
        {
            return GetValue(message, "siteName");
        }

        public static IntPtr GetParentID(string message)
        {
            long id;
            return long.TryParse(GetValue(message, "parentId"), out id) ? new IntPtr(id) : IntPtr.Zero;
        }

        /// <summary>The size of the area to fill; Size.Empty when not given.</summary>
        public static Size GetParentSize(string message)
        {
            return GetSize(message, "parentWidth", "parentHeight");
        }

        public static Size GetParentFormSize(string message)
        {
            return GetSize(message, "formWidth", "formHeight");
        }

        public static bool IsParentFormHiddenToolBar(string message)
        {
            return GetBool(message, "hiddenToolBar");
        }

        public static string GetSkinName(string message)
        {
            return GetValue(message, "skinName");
        }

        public static string GetParentTag(string message)
        {
            return GetValue(message, "parentTag");
        }

        public static bool IsOnlineGuanlianSite(string message)
        {
            return GetBool(message, "guanlianSite");
        }

        public static string GetOnlineSearchKeyword(string message)
        {
            return GetValue(message, "keyword");
        }

        public static string[] GetOnlineSearchSiteArr(string message)
        {
            string sites = GetValue(message, "sites");
            return string.IsNullOrEmpty(sites) ? new string[0] : sites.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static Size GetSize(string message, string widthName, string heightName)
        {
            int width, height;
            if (int.TryParse(GetValue(message, widthName), out width) && int.TryParse(GetValue(message, heightName), out height))
            {
                return new Size(width, height);
            }
            return Size.Empty;
        }

        private static bool GetBool(string message, string name)
        {
            bool value;
            return bool.TryParse(GetValue(message, name), out value) && value;
        }

        /// <summary>The unescaped value of name; null when the string isn't a command string or lacks it.</summary>
        private static string GetValue(string message, string name)
        {
            if (string.IsNullOrEmpty(message) || !message.Contains(StringGuid))
            {
                return null;
            }
            // The reply channel's "-filterkey:…-receive:…" follows the last value.
            int tail = message.IndexOf("-filterkey:");
            if (tail >= 0)
            {
                message = message.Substring(0, tail);
            }
            foreach (string part in message.Split('&'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq) == name)
                {
                    return Uri.UnescapeDataString(part.Substring(eq + 1));
                }
            }
            return null;
        }
    }
}
