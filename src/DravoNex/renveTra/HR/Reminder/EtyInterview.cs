/*
 * Carries a Guid id, resume text and an expiry value as plain get/set properties over private
 * fields, with no validation or conversion.
 */
using System;

namespace DravoNex.renveTra.HR.Reminder
{
    public class EtyInterview
    {
        private Guid infoId;
        private string resumeContent;
        private string expireTime;

        public Guid InfoId
        {
            get { return infoId; }
            set { infoId = value; }
        }

        public string ResumeContent
        {
            get { return resumeContent; }
            set { resumeContent = value; }
        }

        /// <summary>
        /// The expiry is kept as a raw string and never parsed, so any text, including null or
        /// empty, is stored as given.
        /// </summary>
        public string ExpireTime
        {
            get { return expireTime; }
            set { expireTime = value; }
        }
    }
}
