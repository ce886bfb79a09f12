// A stand-in for LumiSoft.Net's MIME_b_SinglepartBase, handing on to MimeKit's MimePart.
using System.IO;
using System.Text;
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_b_SinglepartBase : MIME_b
    {
        private readonly MimePart part;

        internal MIME_b_SinglepartBase(MimePart part)
        {
            this.part = part;
        }

        /// <summary>The decoded content (base64 / quoted-printable undone).</summary>
        public byte[] Data
        {
            get
            {
                if (part.Content == null)
                {
                    return new byte[0];
                }
                using (var ms = new MemoryStream())
                {
                    part.Content.DecodeTo(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>The decoded content as text, in the part's charset.</summary>
        public string Text
        {
            get
            {
                var textPart = part as TextPart;
                return textPart != null ? textPart.Text : Encoding.UTF8.GetString(Data);
            }
        }
    }
}
