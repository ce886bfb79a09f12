/*
 * Event data reporting search progress: a source, a status value, a display string and paging
 * figures. The constructor takes the source, status and text, and optionally the paging figures.
 * All five values remain settable afterwards, so a handler or sender can change them once the
 * object exists.
 */
using System;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.ResumeManagement
{
    public class SiteSearchResumeStatusArgs : EventArgs
    {
        private SearchStatusEnum status;
        private string statusString;
        private int pageCount;
        private int curPageIndex;
        private ResumeSource source;


        /// <summary>
        /// When the optional arguments are left out, new SiteSearchResumeStatusArgs(src, st,
        /// "text") gives PageCount 0 and CurPageIndex -1. The constructor assigns through the
        /// property setters, which here just store the value.
        /// </summary>
        public SiteSearchResumeStatusArgs(ResumeSource source, SearchStatusEnum status, string statusString,
            int pageCount = 0, int curPageIndex = -1)
        {
            Source = source;
            Status = status;
            StatusString = statusString;
            PageCount = pageCount;
            CurPageIndex = curPageIndex;
        }


        public SearchStatusEnum Status
        {
            get { return status; }
            set { status = value; }
        }

        public string StatusString
        {
            get { return statusString; }
            set { statusString = value; }
        }

        public int PageCount
        {
            get { return pageCount; }
            set { pageCount = value; }
        }

        public int CurPageIndex
        {
            get { return curPageIndex; }
            set { curPageIndex = value; }
        }

        public ResumeSource Source
        {
            get { return source; }
            set { source = value; }
        }
    }
}
