using System;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The page a PagerControl moves to: zero-based index and page size.</summary>
    public class PagingEventArgs : EventArgs
    {
        public PagingEventArgs(int pageIndex, int pageSize)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
        }

        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
    }
}
