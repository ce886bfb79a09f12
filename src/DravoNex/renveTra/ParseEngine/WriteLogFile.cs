/*
 * Static front end over the shared FileLogWriter. Its static constructor runs before any member
 * and configures the writer with Info level, a per-application folder and a 2 MB limit, which
 * starts the background writer thread. The Write methods drop null or empty messages and pass the
 * rest to the writer's level methods, which filter by level and queue them. Stop drains the queue
 * and ends the thread. Messages written after Stop are still queued but stay unwritten unless the
 * writer is started again.
 */
using System;
using System.IO;
using FileLogger;

namespace DravoNex.renveTra.ParseEngine
{
    public static class WriteLogFile
    {
        private static App.Logging.ILogger logger =
            FileLogWriter.GetInstance();

        static WriteLogFile()
        {
            // For a domain named Parser.exe this gives \Logs\Parser\, which the writer treats as
            // relative to the application base directory.
            string folder = "\\Logs\\" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + "\\";
            logger.TryLog(LogLevel.Info, folder, 2);
        }

        /// <summary>
        /// Writes the entries still queued, then stops the background thread.
        /// </summary>
        public static void Stop()
        {
            logger.Flush();
        }

        public static void SetLogLevel(LogLevel logLevel)
        {
            logger.Level = logLevel;
        }

        public static void Write(string msg, LogLevel logLevel)
        {
            // Values other than the five listed fall through and are dropped.
            switch (logLevel)
            {
                case LogLevel.Debug:
                    WriteDebug(msg);
                    break;
                case LogLevel.Info:
                    WriteInfo(msg);
                    break;
                case LogLevel.Warn:
                    WriteWarn(msg);
                    break;
                case LogLevel.Error:
                    WriteError(msg);
                    break;
                case LogLevel.Fatal:
                    WriteFatal(msg);
                    break;
            }
        }

        public static void WriteDebug(string msg)
        {
            // Empty messages stop here, while the writer itself rejects only null.
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            logger.Debug(msg);
        }

        public static void WriteInfo(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            logger.Info(msg);
        }

        public static void WriteWarn(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            logger.Warn(msg);
        }

        public static void WriteError(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            logger.Error(msg);
        }

        public static void WriteFatal(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            logger.Fatal(msg);
        }
    }
}
