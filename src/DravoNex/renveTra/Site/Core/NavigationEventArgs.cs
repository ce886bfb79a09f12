using System;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// The end of an operation: the context and, for an error, its exception.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
        private readonly Exception exception;

        public NavigationEventArgs(NavigationContext context, Exception exception = null)
        {
            this.Context = context;
            this.exception = exception;
        }

        public NavigationContext Context { get; private set; }

        public Exception GetException()
        {
            return exception;
        }
    }
}
