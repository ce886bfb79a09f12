/*
 * Plain mutable record pairing a Guid identifier with a name string.
 */
using System;

namespace DravoNex.renveTra.HR
{
    internal class CandidateInfo
    {
        public Guid CandidateId { get; set; }
        public string Name { get; set; }
    }
}
