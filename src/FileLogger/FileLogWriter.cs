/*
 * Singleton file logger that buffers entries in memory and writes them from one background thread.
 * TryLog sets the level, folder and size limit, picks the current file from what the folder
 * already holds, and starts FlushLoop. The level methods filter by level, and Enqueue adds to the
 * queue under a shared lock. FlushLoop appends queued entries to the current file and rolls to a
 * numbered file when the size limit is passed. Once more than 15 minutes have passed since the
 * last check, RotateLogFiles starts a new day's file and prunes old ones. Most state, including
 * the current file name and the queue, lives in one ParseJob object, and Flush stops the thread
 * after the queue is drained.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using DravoNex.renveTra.ParseEngine;
using ParseJobs;
using LogEntries;
using DateIndexLists;
using PairTypes;

namespace FileLogger
{
    class FileLogWriter : App.Logging.ILogger
    {
        /// <summary>
        /// Created eagerly, and the private constructor leaves GetInstance as the only way to reach
        /// it, so WriteLogFile and other callers share one queue.
        /// </summary>
        static readonly FileLogWriter instance = new FileLogWriter();

        private ParseJob job = new ParseJob();
        /// <summary>
        /// Read by FlushLoop without the lock. True keeps the loop alive, and false lets it exit
        /// once the queue is empty.
        /// </summary>
        private bool running = false;

        private static object syncRoot = new object();

        private FileLogWriter()
        {
        }

        public static FileLogWriter GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Returns true at once when the writer is running. Otherwise it starts the writer with
        /// Debug level, the \Log\ folder and a 2 MB limit.
        /// </summary>
        public bool IsEnabled()
        {
            lock (syncRoot)
            {
                if (running)
                {
                    return true;
                }

                return TryLog(LogLevel.Debug,
                    "\\Log\\", 2);
            }
        }

        /// <summary>
        /// Each setter ignores an invalid value and keeps the previous one, such as an empty folder
        /// or a limit of 0. The folder is then created under the base directory, and the current
        /// file name, counter and times are chosen from how many files it already holds.
        /// </summary>
        public bool TryLog(LogLevel level, string folder, int maxSizeMb)
        {
            Level = level;
            LogFolder = folder;
            MaxFileSizeMb = maxSizeMb;

            // The folder is joined as plain text here and in FlushLoop, so it must end with a
            // separator for folder + file name to form a path.
            string path = AppDomain.CurrentDomain.BaseDirectory + LogFolder;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            IList<string> files = ListLogFiles(path);
            if (files.Count <= 0)
            {
                // Empty folder: start today's _0.log file with counter 0 and set both times to
                // now, so the first rotation check comes 15 minutes later.
                job.SetStatusMessage(DateTime.Now.ToString("yyyy-MM-dd") + "_0.log");
                job.SetProgress(0);
                job.SetEndTime(DateTime.Now);
                job.SetStartTime(DateTime.Now);

                EnsureFileExists(Path.Combine(path, job.GetStatusMessage()));
            }
            else if (files.Count == 1)
            {
                // One file: reuse it whatever its suffix, and restart the counter at 0. Its first
                // ten characters must parse as a date, or DateTime.Parse throws FormatException.
                job.SetStatusMessage(files[0]);
                job.SetEndTime(DateTime.Parse(job.GetStatusMessage().Substring(0, 10)));
                // Both times become that date at midnight. Unless it is within today's first 15
                // minutes, FlushLoop therefore runs RotateLogFiles on its first pass.
                job.SetStartTime(job.GetEndTime());
                job.SetProgress(0);
            }
            else
            {
                ResumeFromFiles(files);
            }

            job.SetWorkerThread(new Thread(new ThreadStart(FlushLoop)));
            job.GetWorkerThread().IsBackground = true;
            // Set before Start so the loop condition already holds when the thread first checks
            // it. As a background thread, it does not keep the process alive.
            running = true;
            job.GetWorkerThread().Start();

            return true;
        }

        /// <summary>
        /// Clearing running lets FlushLoop write what is still queued and then leave its loop. Join
        /// blocks the caller until that has happened.
        /// </summary>
        public void Flush()
        {
            running = false;
            job.GetWorkerThread().Join();
        }

        /// <summary>
        /// Runs until Flush clears running and the queue is written; sleeps 500 ms only when the
        /// queue is empty.
        /// </summary>
        public void FlushLoop()
        {
            // Continues while entries remain even after running is cleared, so a stop request
            // still drains the queue. The count is read outside the lock.
            while (running || job.GetOutputRecords().Count > 0)
            {
                DateTime now = DateTime.Now;
                double minutes = ((now - job.GetStartTime()).TotalMinutes);
                // Example: with a start time of 10:00 and now 10:16, minutes is 16, so the start
                // time becomes 10:16 and RotateLogFiles runs. A clock moved back gives a negative
                // value and also triggers the check.
                if (minutes > 15 || minutes < 0)
                {
                    job.SetStartTime(now);
                    RotateLogFiles();
                }

                if (job.GetOutputRecords().Count > 0)
                {
                    // The lock is held for the whole batch, so Enqueue callers wait until it is
                    // written and the queue cleared, and no entry is added during the iteration.
                    lock (syncRoot)
                    {
                        string folder = AppDomain.CurrentDomain.BaseDirectory + LogFolder;
                        EnsureFileExists(Path.Combine(folder, job.GetStatusMessage()));
                        FileStream stream = File.Open(folder + job.GetStatusMessage(),
                            FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                        foreach (LogEntry entry in job.GetOutputRecords())
                        {
                            StringBuilder builder = new StringBuilder();
                            // Record layout: the timestamp, " [" and the level name on one line,
                            // the message on the next, then a blank line, all encoded as UTF-8.
                            builder.Append(entry.Time);
                            builder.Append(" [");
                            builder.AppendLine(entry.Level.ToString());
                            builder.AppendLine(entry.Message);
                            builder.AppendLine();

                            byte[] bytes = Encoding.UTF8.GetBytes(builder.ToString());
                            stream.Write(bytes, 0, bytes.Length);

                            //检查日志状态
                            double sizeMb = (stream.Length / 1024.0 / 1024.0);
                            // Size is checked after each record, so a record is never split and a
                            // file can pass the limit by one record. With a 2 MB limit and the
                            // file at 2.01 MB, the counter goes from 0 to 1 and later records go
                            // to yyyy-MM-dd(1).log.
                            if (sizeMb > job.GetRetryCount())
                            {
                                job.SetProgress(job.GetProgress() + 1);
                                job.SetStatusMessage(job.GetStatusMessage().Substring(0, 10) + "(" + job.GetProgress() + ").log");

                                EnsureFileExists(Path.Combine(folder, job.GetStatusMessage()));

                                stream.Flush();
                                stream.Close();
                                stream.Dispose();

                                stream = File.Open(folder + job.GetStatusMessage(),
                                            FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                            }
                        }

                        stream.Flush();
                        stream.Close();
                        stream.Dispose();

                        // Cleared only after the whole batch is written, still inside the lock.
                        job.GetOutputRecords().Clear();
                    }
                }
                else if (running)
                {
                    // Sleeps only when nothing is queued. Once running is false, an empty queue
                    // ends the loop instead.
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Creates an empty file only when none exists, so an existing log is not truncated by
        /// File.Create.
        /// </summary>
        private void EnsureFileExists(string path)
        {
            if (!File.Exists(path))
            {
                FileStream stream = File.Create(path);
                stream.Flush();
                stream.Close();
            }
        }

        /// <summary>
        /// Two independent steps: switch files when the current name's date prefix is no longer
        /// today, then prune if the oldest known date is more than 60 days back.
        /// </summary>
        private void RotateLogFiles()
        {
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            string current = job.GetStatusMessage().Substring(0, 10);
            if (today != current)
            {
                lock (syncRoot)
                {
                    job.SetStatusMessage(today + "_0.log");
                    job.SetProgress(0);
                    EnsureFileExists(AppDomain.CurrentDomain.BaseDirectory + job.GetLabel() +
                        job.GetStatusMessage());
                }
            }

            // Parsing today's text gives midnight, so days counts whole calendar days. An end time
            // 61 days earlier gives 61, which triggers the scan.
            DateTime todayDate = DateTime.Parse(today);
            double days = (todayDate - job.GetEndTime()).TotalDays;
            // The end time is not moved here, so once this condition holds, the scan repeats on
            // each later call.
            if (days > 60 || days < 0)
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory + job.GetLabel();
                string[] files = Directory.GetFiles(folder);

                foreach (string file in files)
                {
                    // Every file in the folder is parsed by its first ten characters, and a name
                    // that does not start with a date throws FormatException.
                    DateTime fileDate = DateTime.Parse(Path.GetFileName(file).Substring(0, 10));
                    days = (todayDate - fileDate).TotalDays;
                    // A file dated 31 or more days ago, or in the future, is deleted, while one 30
                    // days old is kept.
                    if (days > 30 || days < 0)
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        /// <summary>
        /// Groups names by date, keeping the highest numeric suffix per date, then makes the newest
        /// date's file current and records the oldest date as the end time. For example, D1_0.log,
        /// D2_1.log and D2_3.log give the current file D2_3.log, counter 3 and end time D1.
        /// </summary>
        public void ResumeFromFiles(IList<string> listFileName)
        {
            DateIndexList dates = new DateIndexList();
            foreach (string filename in listFileName)
            {
                // The counter is the text between the first '_' and the first '.'. A name with no
                // '_', such as a yyyy-MM-dd(2).log file, counts as 0, and a non-numeric segment
                // makes int.Parse throw.
                int startIndex = filename.IndexOf('_');
                int count = 0;

                if (startIndex != -1)
                {
                    int endIndex = filename.IndexOf('.');
                    count = int.Parse(filename.Substring(startIndex + 1, endIndex - startIndex - 1));
                }

                DateTime fileDate = DateTime.Parse(filename.Substring(0, 10));
                startIndex = dates.IndexOfDate(dates, fileDate);
                if (startIndex != -1)
                {
                    if (dates[startIndex].Value < count)
                    {
                        dates[startIndex].Value = count;
                    }
                }
                else
                {
                    dates.Add(new KeyValueItem<DateTime, int>(fileDate, count));
                }
            }

            int max = 0;
            int min = 0;

            // TryLog calls this only with two or more names, so dates holds at least one entry and
            // one pass finds the earliest and latest.
            for (int i = 1; i != dates.Count; i++)
            {
                if (dates[min].Key > dates[i].Key)
                {
                    min = i;
                }

                if (dates[max].Key < dates[i].Key)
                {
                    max = i;
                }
            }

            job.SetStatusMessage(dates[max].Key.ToString("yyyy-MM-dd") +
                (dates[max].Value == 0 ? "" : "_" + dates[max].Value) + ".log");
            job.SetProgress(dates[max].Value);
            job.SetStartTime(dates[max].Key);
            job.SetEndTime(dates[min].Key);

            dates.Clear();
            dates = null;
        }

        /// <summary>
        /// Returns bare names, not paths, for every file whatever its extension, and throws a plain
        /// Exception when the folder is missing.
        /// </summary>
        public IList<string> ListLogFiles(string folder)
        {
            if (!Directory.Exists(folder))
            {
                throw new Exception("文件夹不存在");
            }

            IList<string> names = new List<string>();
            string[] files = Directory.GetFiles(folder);
            foreach (string file in files)
            {
                names.Add(Path.GetFileName(file));
            }
            return names;
        }

        public string GetLevelName()
        {
            return job.GetLevel().ToString();
        }

        /// <summary>
        /// Accepts any value from 0 to int.MaxValue - 1, including values outside the named levels.
        /// </summary>
        public bool TrySetLevel(LogLevel level)
        {
            if ((int)level < 0 || (int)level >= int.MaxValue)
            {
                return false;
            }

            job.SetLevel(level);
            return true;
        }

        /// <summary>
        /// Uses the same range as TrySetLevel, but an out-of-range value is ignored silently.
        /// </summary>
        public LogLevel Level
        {
            get
            {
                return job.GetLevel();
            }
            set
            {
                if ((int)value >= 0 && (int)value < int.MaxValue)
                {
                    job.SetLevel(value);
                }
            }
        }

        /// <summary>
        /// Kept in the job's retry count, which FlushLoop reads as a limit in megabytes. Zero or
        /// negative values keep the old limit.
        /// </summary>
        public int MaxFileSizeMb
        {
            get
            {
                return job.GetRetryCount();
            }
            set
            {
                if (value > 0)
                {
                    job.SetRetryCount(value);
                }
            }
        }

        public string LogFolder
        {
            get
            {
                return job.GetLabel();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    job.SetLabel(value);
                }
            }
        }

        /// <summary>
        /// The time is formatted to milliseconds when the entry is queued, so the file shows when a
        /// message was logged, not when it was written.
        /// </summary>
        public void Enqueue(LogLevel level, string message, DateTime time)
        {
            if ((int)level < 0 || (int)level >= int.MaxValue)
            {
                return;
            }

            lock (syncRoot)
            {
                job.GetOutputRecords().Add(new LogEntry(level, message,
                    time.ToString("yyyy-MM-dd HH:mm:ss.fff")));
            }
        }

        /// <summary>
        /// Each level method queues a message when the configured level's number is at most its
        /// threshold, from 0 for Debug up to 4 for Fatal. With the level set to 2, Debug and Info
        /// are dropped. The level is read without the lock.
        /// </summary>
        public void Debug(string message)
        {
            if (message != null && (int)job.GetLevel() <= 0)
            {
                Enqueue(LogLevel.Debug, message, DateTime.Now);
            }
        }

        public void Info(string message)
        {
            if (message != null && (int)job.GetLevel() <= 1)
            {
                Enqueue(LogLevel.Info, message, DateTime.Now);
            }
        }

        public void Warn(string message)
        {
            if (message != null && (int)job.GetLevel() <= 2)
            {
                Enqueue(LogLevel.Warn, message, DateTime.Now);
            }
        }

        public void Error(string message)
        {
            if (message != null && (int)job.GetLevel() <= 3)
            {
                Enqueue(LogLevel.Error, message, DateTime.Now);
            }
        }

        /// <summary>
        /// Fatal is dropped only when the configured level is above 4.
        /// </summary>
        public void Fatal(string message)
        {
            if (message != null && (int)job.GetLevel() <= 4)
            {
                Enqueue(LogLevel.Fatal, message, DateTime.Now);
            }
        }
    }
}
