using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// Writes what a site parser met on a page to the program's log (DravoNex.renveTra.ParseEngine.WriteLogFile).
    /// </summary>
    public static class LogContext
    {
        /// <summary>
        /// Logs the text, as an error when isError is true, else as information.
        /// </summary>
        public static void WriteContext(string context, bool isError)
        {
            if (isError)
                WriteLogFile.WriteError(context);
            else
                WriteLogFile.WriteInfo(context);
        }
    }
}
