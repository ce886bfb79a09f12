using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The resume view as a tab page of the resume tab control (ResumeInfoTabPageHelper,
    /// ResumeActionHelper): the same view as frmMultiResumeInfoExt, with its lists and state.
    /// </summary>
    public class frmMultiResumeInfo : frmMultiResumeInfoExt
    {
        public frmMultiResumeInfo(IList<TempResume> resumeList, ResumeGridDataSource dataSource, MessageType messType = MessageType.Detail, Action<List<TempResume>, MessageType> action = null, Action sortAction = null)
            : base(resumeList, dataSource, messType, action, sortAction)
        {
        }

        public frmMultiResumeInfo(IList<Resume> resumeList, ResumeGridDataSource dataSource, MessageType messType = MessageType.Detail, Action sortAction = null)
            : base(resumeList, dataSource, messType, sortAction)
        {
        }
    }
}
