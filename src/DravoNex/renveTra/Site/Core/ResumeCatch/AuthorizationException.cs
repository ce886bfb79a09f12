using System;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The site refused the step: not logged in, or its verification could not be passed.
    /// </summary>
    public class AuthorizationException : Exception
    {
        public AuthorizationException(string message)
            : base(message)
        {
        }
    }
}
