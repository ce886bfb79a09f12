/*
 * Holds a Guid identifier and three text values; every property reads and writes its backing field
 * directly, with no validation.
 */
using System;
namespace DravoNex.renveTra.HR.Reminder
{
    public class EtyMemo
    {
        private Guid infoId;
        private string infoContext;
        private string resumeContent;
        /// <summary>
        /// The expiry is kept as a string, so no date parsing or format check happens here.
        /// </summary>
        private string expireTime;
        public Guid InfoId 
        { 
            get {  return infoId; }
            set { infoId = value; }
        }

        public string InfoContext
        {
            get { return infoContext; }
            set { infoContext = value; }
        
        }

        public string ResumeContent
        {
            get { return resumeContent; }
            set { resumeContent = value; }
        }
        /// <summary>
        /// Until set, this and the other string properties return null.
        /// </summary>
        public string ExpireTime
        {
            get { return expireTime; }
            set { expireTime = value; }   
        }

    }
}
