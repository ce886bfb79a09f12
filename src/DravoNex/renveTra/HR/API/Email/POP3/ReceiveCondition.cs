/*
 * Holds mail-receiving criteria: already-received UIDs, a start date defaulting to
 * DateTime.MinValue, and filter words; both lists stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DravoNex.renveTra.HR.API.Email.POP3
{
    public class ReceiveCondition
    {
        public ReceiveCondition()
        {
            BeginReceiveDate = DateTime.MinValue;
        }

        public IList<string> ReceivedUids { get; set; }

        public DateTime BeginReceiveDate { get; set; }

        public IList<string> FilterWords { get; set; }
    }
}
