using System.ComponentModel;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A page move that is about to happen; setting Cancel keeps the pager where it is.</summary>
    public class PageIndexEventArgs : CancelEventArgs
    {
        public PageIndexEventArgs(int pageIndex)
        {
            PageIndex = pageIndex;
        }

        public int PageIndex { get; private set; }
    }
}
