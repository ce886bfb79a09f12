/*
 * Backs up and restores a fixed set of files and directories under the application base directory,
 * reporting progress through a shared HandleInfo object. GetEntryKinds supplies the entry names
 * and whether each is a directory, and ProcessEntries applies one copy, delete or rename operation
 * to every entry that exists. CreateBackup copies the entries into a fresh backup directory and
 * records it. RestoreFromBackup moves the current entries aside under a suffix, copies the backup
 * in, may run a fetched SQL script, then deletes the set-aside entries or puts them back on
 * failure. Both public methods catch their own exceptions into HandleInfo and set IsFinsh last.
 */
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.UpgradeUtil;
using DravoNex.renveTra.UpgradeUtil.Tools;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using MessageStrings;

namespace UpgradeBackup
{
    internal partial class BackupManager
    {
        /// <summary>
        /// Lazily built map from entry name to kind, where 2 means a directory and any other value
        /// means a file.
        /// </summary>
        private static Dictionary<string, int> entryKinds;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static Dictionary<string, int> GetEntryKinds()
        {
            // Built on first use; the three looked-up names must differ, because Add throws on a
            // duplicate key.
            if (entryKinds == null)
            {
                entryKinds = new Dictionary<string, int>();
                entryKinds.Add(LookupStrings.GetString(752), 1);
                entryKinds.Add(LookupStrings.GetString(780), 2);
                entryKinds.Add(LookupStrings.GetString(804), 2);
            }
            return entryKinds;
        }

        /// <summary>
        /// Root and entry name are joined by plain concatenation, so any path separator must
        /// already be in the root or the name. With RenameFile, a targetSuffix S moves base+name to
        /// base+name+S, and a sourceSuffix S moves it back. DeleteFile never reads targetRoot, so
        /// callers pass an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessEntries(string sourceRoot, string targetRoot, FileOperation operation, string targetSuffix = "", string sourceSuffix = "")
        {
            string source = string.Empty;
            string target = string.Empty;
            int kind = 0;
            foreach (string entry in GetEntryKinds().Keys)
            {
                source = sourceRoot + entry + sourceSuffix;
                target = targetRoot + entry + targetSuffix;
                kind = GetEntryKinds()[entry];
                // Kind 2 is checked as a directory and every other kind as a file; a missing
                // source is skipped rather than treated as an error.
                if (kind != 2 ? !File.Exists(source) : !Directory.Exists(source))
                {
                    continue;
                }
                switch (operation)
                {
                    case FileOperation.CopyFile:
                        if (kind == 2)
                        {
                            ToolUtil.Copy(source, target);
                        }
                        else
                        {
                            File.Copy(source, target, true);
                        }
                        break;
                    case FileOperation.DeleteFile:
                        if (kind == 2)
                        {
                            Directory.Delete(source, true);
                        }
                        else
                        {
                            File.Delete(source);
                        }
                        break;
                    case FileOperation.RenameFile:
                        if (kind == 2)
                        {
                            // Move fails when the destination exists, so an existing target is
                            // removed first and the source then replaces it.
                            if (Directory.Exists(target))
                            {
                                Directory.Delete(target, true);
                            }
                            Directory.Move(source, target);
                        }
                        else
                        {
                            if (File.Exists(target))
                            {
                                File.Delete(target);
                            }
                            File.Move(source, target);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces any earlier backup directory with a fresh copy of the entries, updating
        /// StatusInfo and CurrentSetp at each stage. Any exception is stored in ExceptionInfo along
        /// with a failure message, and IsFinsh is set in either case so a poller can stop waiting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateBackup(HandleInfo handleInfo)
        {
            try
            {
                BackUpInfo backUpInfo = new BackUpInfo();
                backUpInfo.BackUpDateTime = DateTime.Now;
                backUpInfo.BackUpFilePath = AppDomain.CurrentDomain.BaseDirectory + LookupStrings.GetString(816);
                backUpInfo.BackUpVersion = Container.Default.Resolve<IVersionRepository>().GetAppVersion();
                if (Directory.Exists(backUpInfo.BackUpFilePath))
                {
                    handleInfo.StatusInfo = LookupStrings.GetString(842);
                    handleInfo.CurrentSetp = 2;
                    Directory.Delete(backUpInfo.BackUpFilePath, true);
                }
                Directory.CreateDirectory(backUpInfo.BackUpFilePath);
                handleInfo.StatusInfo = LookupStrings.GetString(866);
                handleInfo.CurrentSetp = 3;
                ProcessEntries(AppDomain.CurrentDomain.BaseDirectory, backUpInfo.BackUpFilePath, FileOperation.CopyFile);
                handleInfo.StatusInfo = LookupStrings.GetString(882);
                handleInfo.CurrentSetp = 4;
                // Reached only after every copy has succeeded.
                BackUpInfo.SetBackupInfo(backUpInfo);
                handleInfo.StatusInfo = LookupStrings.GetString(902);
            }
            catch (Exception ex)
            {
                handleInfo.ExceptionInfo = ex;
                handleInfo.StatusInfo = LookupStrings.GetString(916);
            }
            handleInfo.IsFinsh = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TryGetUpgradeScript(string fromVersion, string toVersion, ref string script)
        {
            // Reset first so callers see an empty script whenever false is returned.
            script = string.Empty;
            try
            {
                string value = string.Format(LookupStrings.GetString(946), fromVersion, toVersion);
                XmlDocument xmlDocuemnt = ToolUtil.GetXmlDocuemnt(value, 30000);
                if (xmlDocuemnt.InnerXml.Length > 0)
                {
                    // When the node is missing, SelectSingleNode returns null and FirstChild
                    // throws, which the catch below turns into false.
                    script = xmlDocuemnt.SelectSingleNode(LookupStrings.GetString(1096)).FirstChild.InnerText;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The version comparison decides whether to stop, restore files only, or also run an
        /// upgrade script. Current entries are kept under a suffix until the restore is done, so a
        /// failure inside the inner try can put them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreFromBackup(HandleInfo handleInfo, BackUpInfo backUpInfo)
        {
            try
            {
                handleInfo.CurrentSetp = 2;
                string appVersion = new VersionRepository().GetAppVersion();
                int num = ToolUtil.CompareVersion(backUpInfo.BackUpVersion, appVersion);
                // A result of 0 ends the restore, and because the thrown message equals
                // StatusInfo, the outer catch keeps that message.
                if (num == 0)
                {
                    handleInfo.StatusInfo = LookupStrings.GetString(1386);
                    throw new Exception(handleInfo.StatusInfo);
                }
                handleInfo.CurrentSetp = 3;
                // If this file is absent from the backup directory, the backup is treated as
                // unusable and its record is deleted before stopping.
                if (!File.Exists(backUpInfo.BackUpFilePath + LookupStrings.GetString(1128)))
                {
                    BackUpInfo.deleteBackUpInfo();
                    handleInfo.StatusInfo = LookupStrings.GetString(1156);
                    throw new Exception(handleInfo.StatusInfo);
                }
                handleInfo.CurrentSetp = 4;
                handleInfo.StatusInfo = LookupStrings.GetString(1188);
                string suffix = LookupStrings.GetString(1204);
                // Both roots are the base directory, so each existing entry is renamed to name
                // plus suffix, which keeps it for rollback and clears the way for the copy.
                ProcessEntries(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.BaseDirectory, FileOperation.RenameFile, suffix);
                try
                {
                    string hrsqlscript = string.Empty;
                    // Only a result of 2 fetches an upgrade script; other non-zero results restore
                    // files without one.
                    if (num == 2)
                    {
                        handleInfo.StatusInfo = LookupStrings.GetString(1216);
                        handleInfo.CurrentSetp = 5;
                        if (!TryGetUpgradeScript(backUpInfo.BackUpVersion, appVersion, ref hrsqlscript))
                        {
                            handleInfo.StatusInfo = LookupStrings.GetString(1248);
                            throw new Exception(handleInfo.StatusInfo);
                        }
                    }
                    handleInfo.StatusInfo = LookupStrings.GetString(1304);
                    handleInfo.CurrentSetp = 6;
                    ProcessEntries(backUpInfo.BackUpFilePath, AppDomain.CurrentDomain.BaseDirectory, FileOperation.CopyFile);
                    if (hrsqlscript != string.Empty)
                    {
                        handleInfo.StatusInfo = LookupStrings.GetString(1320);
                        SQLLiteHelper.ExecuteSql(hrsqlscript);
                    }
                    handleInfo.CurrentSetp = 7;
                    // The sourceSuffix points the delete at the set-aside entries,
                    // base+name+suffix, once everything has succeeded.
                    ProcessEntries(AppDomain.CurrentDomain.BaseDirectory, "", FileOperation.DeleteFile, "", suffix);
                    handleInfo.StatusInfo = LookupStrings.GetString(1358);
                }
                catch (Exception ex2)
                {
                    // Rollback first removes whatever the restore copied in, then renames
                    // base+name+suffix back to base+name, and rethrows to the outer handler.
                    ProcessEntries(AppDomain.CurrentDomain.BaseDirectory, "", FileOperation.DeleteFile);
                    ProcessEntries(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.BaseDirectory, FileOperation.RenameFile, "", suffix);
                    throw ex2;
                }
            }
            catch (Exception ex)
            {
                handleInfo.ExceptionInfo = ex;
                // Messages thrown by this method equal StatusInfo and are kept; any other
                // exception gets a generic failure message.
                if (ex.Message != handleInfo.StatusInfo)
                {
                    handleInfo.StatusInfo = LookupStrings.GetString(1438);
                }
            }
            handleInfo.IsFinsh = true;
        }
    }
}
