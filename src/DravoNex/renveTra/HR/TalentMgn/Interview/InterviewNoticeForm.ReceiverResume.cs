/*
 * Gives the interview notice form a way to read the resume held by a mail receiver control, plus a
 * helper that checks whether a resume shares a stored resume's id.
 */
using System.Windows.Forms;

using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AdoDataAccess;


namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public partial class InterviewNoticeForm : DravoNex.renveTra.Controls.ExtForm
    {
        private static Resume GetReceiverResume(DravoNex.renveTra.HR.API.MailReceiverControl receiver)
        {
            return receiver.Resume;
        }

        private sealed class ResumeIdMatcher
        {
            public Resume resume;

            /// <summary>
            /// Compares ResumeId only, so other fields may differ; set the resume field before
            /// calling.
            /// </summary>
            public bool Matches(Resume x)
            {
                return x.ResumeId == resume.ResumeId;
            }
        }
    }
}
