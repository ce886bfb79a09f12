// A stand-in for LumiSoft.Net's MIME_h_ContentType, handing on to MimeKit's ContentType.
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_h_ContentType
    {
        private readonly ContentType contentType;

        internal MIME_h_ContentType(ContentType contentType)
        {
            this.contentType = contentType;
        }

        public string Param_Name
        {
            get { return contentType.Name; }
        }
    }
}
