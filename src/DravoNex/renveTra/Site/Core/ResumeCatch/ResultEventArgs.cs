using System;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// How a site step ended, with its exception on error.
    /// </summary>
    public class ResultEventArgs : EventArgs
    {
        public ResultEventArgs(SiteMapping siteMapping, ResultStatusEnum status, Exception exception = null)
        {
            this.SiteMapping = siteMapping;
            this.Status = status;
            this.Exception = exception;
        }

        public SiteMapping SiteMapping { get; private set; }
        public ResultStatusEnum Status { get; private set; }
        public Exception Exception { get; private set; }

        /// <summary>
        /// The exception's message; empty on success.
        /// </summary>
        public string StatusString
        {
            get { return Exception == null ? string.Empty : Exception.Message; }
        }
    }

    /// <summary>
    /// The end of setting the search conditions.
    /// </summary>
    public class ConditionResultEventArgs : ResultEventArgs
    {
        public ConditionResultEventArgs(SiteMapping siteMapping, ResultStatusEnum status, Exception exception = null)
            : base(siteMapping, status, exception)
        {
        }
    }
}
