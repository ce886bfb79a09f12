using System;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// An operation enlisted in a navigation queue, with the events of its run.
    /// </summary>
    public interface INavigationHandler
    {
        NavigationContext Context { get; }

        event EventHandler<NavigationEventArgs> Error;
        event EventHandler<NavigationEventArgs> Completed;

        /// <summary>
        /// The site asks for a verification code.
        /// </summary>
        event EventHandler<VerificationEventArgs> Verification;

        /// <summary>
        /// The site asks the user to do something on one of its pages.
        /// </summary>
        event EventHandler<InteractEventArgs> Interact;
    }
}
