using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Handed back by the resume view when it closes or finishes a download: the resumes as they
    /// now are, so the list that opened the view can refresh its rows.
    /// </summary>
    public class BackEventArgs : EventArgs
    {
        public BackEventArgs()
        {
        }

        public BackEventArgs(List<Resume> tempResumeList)
        {
            TempResumeList = tempResumeList;
        }

        public List<Resume> TempResumeList { get; set; }
    }
}
