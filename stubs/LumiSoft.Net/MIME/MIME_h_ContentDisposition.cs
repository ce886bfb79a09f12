// A stand-in for LumiSoft.Net's MIME_h_ContentDisposition, handing on to MimeKit's ContentDisposition.
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_h_ContentDisposition
    {
        private readonly ContentDisposition disposition;

        internal MIME_h_ContentDisposition(ContentDisposition disposition)
        {
            this.disposition = disposition;
        }

        /// <summary>"attachment" or "inline", lower case as LumiSoft gives it.</summary>
        public string DispositionType
        {
            get { return (disposition.Disposition ?? string.Empty).ToLowerInvariant(); }
        }

        public string Param_FileName
        {
            get { return disposition.FileName; }
        }
    }
}
