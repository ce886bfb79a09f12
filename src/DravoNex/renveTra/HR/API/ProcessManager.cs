/*
 * Tracks process IDs so that processes started by this program can be killed afterwards.
 * GetCurrentProcesses snapshots every running ID into a baseline. GetNewProcess adds IDs missing
 * from that baseline to a second list. KillNewProcesses then kills the listed processes, and
 * KillAddedProcesses kills name-matched processes outside the baseline. Both lists are static and
 * shared by all callers. A snapshot must come before the kill calls, and a new snapshot replaces
 * the previous baseline.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace DravoNex.renveTra.HR.API
{
    public static class ProcessManager
    {
        private static List<int> beforeStart = new List<int>();
        private static List<int> newStart = new List<int>();
        /// <summary>
        /// 获取当前已开打的进程
        /// </summary>
        public static void GetCurrentProcesses()
        {
            beforeStart.Clear();
            Process[] myProcesses = Process.GetProcesses();
            foreach (Process myprocess in myProcesses)
            {
                beforeStart.Add(myprocess.Id);
            }
        }

        /// <summary>
        /// 杀掉方法未执行前没有开启的特定进程
        /// </summary>
        /// <param name="processName">进程名称</param>
        public static void KillAddedProcesses(string processName = "")
        {
            #region Kill out program processes which opened by statement.

            // With no snapshot taken nothing is killed, so calling this before GetCurrentProcesses
            // does nothing.
            if (beforeStart.Count == 0)
            {
                return;
            }

            Process[] allProcess = Process.GetProcesses();

            // Names are matched by case-sensitive substring. The default empty name matches every
            // process, so every process started after the snapshot would be killed.
            var newProcess = allProcess.Where(x => x.ProcessName.Contains(processName));

            if (newProcess == null)
            {
                return;
            }

            foreach (Process p in newProcess)
            {
                if (!beforeStart.Contains(p.Id) && p.ProcessName.Contains(processName))
                {
                    try
                    {
                        // A failed kill, for example on a process that has already exited or one
                        // denied to this user, is ignored.
                        p.Kill();
                    }
                    catch
                    { }
                }
            }

            #endregion Kill out program processes which opened by statement.
        }

        /// <summary>
        /// 清空记录的新开的进程
        /// </summary>
        public static void ClearNewsPIds()
        {
            newStart.Clear();
        }

        /// <summary>
        /// 获取新开的进程
        /// </summary>
        public static void GetNewProcess()
        {
            Process[] allNewProcess = Process.GetProcesses();
            foreach (Process newprocess in allNewProcess)
            {
                // IDs already recorded are skipped, so repeated calls add no duplicates.
                if (!beforeStart.Contains(newprocess.Id) && !newStart.Contains(newprocess.Id))
                {
                    newStart.Add(newprocess.Id);
                }
            }
        }

        /// <summary>
        /// 杀掉新开的进程
        /// </summary>
        public static void KillNewProcesses()
        {
            Process[] Processes = Process.GetProcesses().Where(e => newStart.Contains(e.Id)).ToArray();
            foreach (Process joinProcess in Processes)
            {
                try
                {
                    joinProcess.Kill();
                }
                catch
                { }
            }
        }
    }
}
