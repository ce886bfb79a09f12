/*
 * Carries a list of Resume entities as event data; the list starts null and is passed by reference
 * through the property, so handlers share it.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Reminder
{
    /// <summary>
    /// 提醒事件，当提醒解除的时候发生
    /// </summary>
    public class ClearedRemindArgs:EventArgs
    {
        private List<Resume> clearedResumeList;

        public List<Resume> ClearedResumeList
        {
            get { return clearedResumeList; }
            // The caller's list itself is stored, not a copy, and null is accepted.
            set { clearedResumeList = value; }
        }

    }
}
