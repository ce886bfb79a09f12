using System.Collections.Generic;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// The operations to run on a site, in order.
    /// </summary>
    public class NavigationQueue
    {
        private readonly List<NavigationHandler> handlers = new List<NavigationHandler>();

        public INavigationHandler Enlist(NavigationContext context)
        {
            var handler = new NavigationHandler(context);
            handlers.Add(handler);
            return handler;
        }

        internal IList<NavigationHandler> Handlers
        {
            get { return handlers; }
        }
    }
}
