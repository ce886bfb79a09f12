/*
 * Event data for one batch of temporary resumes from a site search: the resume list, the source it
 * came from, a current index, a read flag, an untyped payload and a total count. Each property is
 * a plain get/set over its field with no checks, so callers fill in whatever fields they need.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.ResumeManagement
{
    public class SiteSearchResumeResultArgs : EventArgs
    {
        /// <summary>
        /// Stays null until set, so readers must check it before iterating.
        /// </summary>
        private IList<TempResume> tempResumeList;
        private ResumeSource source;
        /// <summary>
        /// Both counters start at 0 until a sender assigns them.
        /// </summary>
        private int currentIndex = 0;
        private bool isRead;
        private object obj;
        private int sumResumeCount = 0;

        public IList<TempResume> TempResumeList
        {
            get { return this.tempResumeList; }
            set { this.tempResumeList = value; }
        }

        public ResumeSource Source
        {
            get { return source; }
            set { source = value; }
        }

        public int CurrentIndex
        {
            get { return currentIndex; }
            set { currentIndex = value; }
        }

        public bool IsRead
        {
            get { return isRead; }
            set { isRead = value; }
        }

        public object Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        public int SumResumeCount
        {
            get { return sumResumeCount; }
            set { sumResumeCount = value; }
        }
    }
}
