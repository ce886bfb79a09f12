/*
 * Holds one reminder entry: two Guid ids, two texts, and an expiry time kept as a string.
 */
using System;

namespace DravoNex.renveTra.HR.Controls
{
    public class MemoReminder
    {
        public Guid InfoId { get; set; }
        public string InfoContext { get; set; }
        public string ResumeContent { get; set; }
        public string ExpireTime { get; set; }
        public Guid ResumeId { get; set; }
    }
}
