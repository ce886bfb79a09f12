using System.Linq;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Starts and ends the operations of navigation queues.
    /// </summary>
    public static class NavigationRuntime
    {
        public static void Start(NavigationQueue queue)
        {
            if (queue == null)
                return;
            foreach (NavigationHandler handler in queue.Handlers.ToList())
                handler.Start();
        }

        /// <summary>
        /// Stops the queue's operations and empties it; the browsers stay with their owners.
        /// </summary>
        public static void Dispose(NavigationQueue queue)
        {
            if (queue == null)
                return;
            foreach (NavigationHandler handler in queue.Handlers)
                handler.Stop();
            queue.Handlers.Clear();
        }
    }
}
