// A stand-in for LumiSoft.Net's MIME_b_Multipart, handing on to MimeKit's Multipart.
using System.Linq;
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_b_Multipart : MIME_b
    {
        private readonly Multipart multipart;

        internal MIME_b_Multipart(Multipart multipart)
        {
            this.multipart = multipart;
        }

        /// <summary>The direct child parts, in order.</summary>
        public MIME_Entity[] BodyParts
        {
            get { return multipart.Select(p => new MIME_Entity(p)).ToArray(); }
        }
    }
}
