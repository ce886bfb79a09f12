/*
 * Holds one queued log record: its level, message and time text, set by the constructor and
 * replaceable through plain properties. FileLogWriter creates these in Enqueue and writes them out
 * in FlushLoop.
 */
using DravoNex.renveTra.ParseEngine;

namespace LogEntries
{
    class LogEntry
    {
        private LogLevel level;
        public LogLevel Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        private string message;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }

        /// <summary>
        /// Already formatted text rather than a DateTime, so FlushLoop writes it as is.
        /// </summary>
        private string time;
        public string Time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }

        public LogEntry(LogLevel level, string message, string time)
        {
            this.level = level;
            this.message = message;
            this.time = time;
        }
    }
}
