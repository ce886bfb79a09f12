using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// A résumé could not be downloaded from the site; Code tells why.
    /// </summary>
    public class ResumeDownloadException : Exception
    {
        public ResumeDownloadException(ErrorResumeCode code, string message)
            : base(message)
        {
            this.Code = code;
        }

        public ErrorResumeCode Code { get; private set; }
    }
}
