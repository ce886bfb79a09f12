/*
 * Static helpers: one reads the InviteCode entry from the configuration file's appSettings, one
 * adds or removes a value under the machine-wide Run registry key so a program starts at Windows
 * logon, and one grades a password string by length and by the variety of characters it uses. The
 * three methods share no state and can be called in any order.
 */
using Microsoft.Win32;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.Common
{
    public class MainUtil
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetInviteCode()
        {
            // The value is read through ConfigurationManager from the appSettings section of the
            // application's configuration file.
            return System.Configuration.ConfigurationManager.AppSettings["InviteCode"].ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunWhenStart(bool Started, string name, string path)
        {
            // Writing under HKEY_LOCAL_MACHINE usually needs administrative rights. On failure the
            // enabling branch shows an error box, but the disabling branch swallows the exception,
            // so removing a name that was never added (DeleteValue throws for it) is silent.
            RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey Run = null;
            if (Started == true)
            {
                try
                {
                    // CreateSubKey opens the key if it exists and creates it otherwise. The value
                    // name labels the entry, and the data is the command line Windows runs at
                    // logon.
                    Run = HKLM.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    Run.SetValue(name, path);
                    HKLM.Close();
                }
                catch (Exception)
                {
                    MessBoxHelper.MessBoxError("Unable to register the application to run at startup.", "Error", MessageBoxButtons.OK, MessBoxIcons.Error);
                }
            }
            else
            {
                try
                {
                    Run = HKLM.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    Run.DeleteValue(name);
                    HKLM.Close();
                }
                catch (Exception)
                { }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KeyValuePair<PasswordStrengthType, PasswordSecurityType> ToStrength(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                // Null or empty input gets None for length and SmallChar as the default security
                // type.
                return new KeyValuePair<PasswordStrengthType, PasswordSecurityType>(PasswordStrengthType.None, PasswordSecurityType.SmallChar);
            }
            // Flags for the character classes seen: [0] digits, [1] 'A'-'Z', [2] 'a'-'z', [3]
            // anything else. Only which classes occur matters, not how often.
            bool[] arr = new bool[4];
            byte Numstart = Convert.ToByte('0');
            byte Numend = Convert.ToByte('9');
            byte BigCharstart = Convert.ToByte('a');
            byte BigCharend = Convert.ToByte('z');
            byte SmallCharstart = Convert.ToByte('A');
            byte SmallCharend = Convert.ToByte('Z');
            foreach (char item in s)
            {
                // Convert.ToByte throws for a char above 255, so such chars are clamped to 255.
                // Like punctuation and Latin-1 letters, they land in the "anything else" class.
                byte tempbyte = item > byte.MaxValue ? byte.MaxValue : Convert.ToByte(item);
                if (Numstart <= tempbyte && tempbyte <= Numend)
                {
                    arr[0] = true;
                    continue;
                }
                else if (SmallCharstart <= tempbyte && tempbyte <= SmallCharend)
                {
                    arr[1] = true;
                    continue;
                }
                else if (BigCharstart <= tempbyte && tempbyte <= BigCharend)
                {
                    arr[2] = true;
                    continue;
                }
                else
                {
                    arr[3] = true;
                    continue;
                }
            }
            PasswordStrengthType passwordStrengthType = PasswordStrengthType.None;
            // Length classes are: under 6 is Short, over 20 is Long, and 6 to 20 inclusive is
            // Normal.
            if (s.Length < 6)
            {
                passwordStrengthType = PasswordStrengthType.Short;
            }
            else if (s.Length > 20)
            {
                passwordStrengthType = PasswordStrengthType.Long;
            }
            else
            {
                passwordStrengthType = PasswordStrengthType.Normal;
            }
            int count = 0;
            foreach (var item in arr)
            {
                if (item == true)
                {
                    count++;
                }
            }
            PasswordSecurityType passwordSecurityType = PasswordSecurityType.SmallChar;
            // Count is at least 1 here because the string is non-empty. One class maps to its own
            // type (uppercase to BigChar, lowercase to SmallChar), two give Medium, and three or
            // four give High. Example: "abc123" sets [0] and [2], so count is 2 and length is 6,
            // giving (Normal, Medium); "Ab1!" sets all four, giving (Short, High).
            if (count == 1)
            {
                if (arr[0])
                {
                    passwordSecurityType = PasswordSecurityType.Number;
                }
                else if (arr[1])
                {
                    passwordSecurityType = PasswordSecurityType.BigChar;
                }
                else if (arr[2])
                {
                    passwordSecurityType = PasswordSecurityType.SmallChar;
                }
                else
                {
                    passwordSecurityType = PasswordSecurityType.Punctuation;
                }
            }
            else if (count == 2)
            {
                passwordSecurityType = PasswordSecurityType.Medium;
            }
            else
            {
                passwordSecurityType = PasswordSecurityType.High;
            }
            return new KeyValuePair<PasswordStrengthType, PasswordSecurityType>(passwordStrengthType, passwordSecurityType);
        }
    }
}
