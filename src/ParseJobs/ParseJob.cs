using System;
using System.Collections.Generic;
using System.Threading;
using DravoNex.renveTra.ParseEngine;

namespace ParseJobs
{
    /// <summary>
    /// Holds the state and output of one parsing job. The fields have no locking, so reads and
    /// writes from the worker thread and other threads are not synchronized.
    /// </summary>
    internal class ParseJob
    {
        #region Fields

        private LogLevel _level;
        private string _label;

        private string _statusMessage;
        private int _progress;
        private DateTime _startTime;
        private DateTime _endTime;
        private int _retryCount;

        private IList<LogEntries.LogEntry> _outputRecords;
        private Thread _workerThread;

        #endregion

        #region Accessors

        public LogLevel GetLevel()
        {
            return _level;
        }

        public void SetLevel(LogLevel value)
        {
            _level = value;
        }

        public string GetLabel()
        {
            return _label;
        }

        public void SetLabel(string value)
        {
            _label = value;
        }

        public string GetStatusMessage()
        {
            return _statusMessage;
        }

        public void SetStatusMessage(string value)
        {
            _statusMessage = value;
        }

        public int GetProgress()
        {
            return _progress;
        }

        public void SetProgress(int value)
        {
            _progress = value;
        }

        public DateTime GetStartTime()
        {
            return _startTime;
        }

        public void SetStartTime(DateTime value)
        {
            _startTime = value;
        }

        public DateTime GetEndTime()
        {
            return _endTime;
        }

        public void SetEndTime(DateTime value)
        {
            _endTime = value;
        }

        public int GetRetryCount()
        {
            return _retryCount;
        }

        public void SetRetryCount(int value)
        {
            _retryCount = value;
        }

        public IList<LogEntries.LogEntry> GetOutputRecords()
        {
            return _outputRecords;
        }

        public void SetOutputRecords(IList<LogEntries.LogEntry> value)
        {
            _outputRecords = value;
        }

        public Thread GetWorkerThread()
        {
            return _workerThread;
        }

        public void SetWorkerThread(Thread value)
        {
            _workerThread = value;
        }
        #endregion

        /// <summary>
        /// Defaults: label "log4net.txt", empty status, two retries and an empty output list, so
        /// GetOutputRecords returns a list until SetOutputRecords is given null.
        /// </summary>
        public ParseJob()
        {
            _label = "log4net.txt";
            _statusMessage = string.Empty;
            // A new job starts with two retries. Progress, times and the worker thread keep their
            // zero or null defaults until set.
            _retryCount = 2;
            _outputRecords = new List<LogEntries.LogEntry>();
        }

    }
}
