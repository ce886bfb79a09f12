using System;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The page size a PagerControl changed to.</summary>
    public class PageSizeEventArgs : EventArgs
    {
        public PageSizeEventArgs(int pageSize)
        {
            PageSize = pageSize;
        }

        public int PageSize { get; private set; }
    }
}
