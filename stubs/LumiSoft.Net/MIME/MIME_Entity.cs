// A stand-in for LumiSoft.Net's MIME_Entity: one MIME part, handing on to MimeKit's MimeEntity.
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_Entity
    {
        internal MIME_Entity(MimeEntity entity)
        {
            Entity = entity;
        }

        /// <summary>The MimeKit part this one stands for.</summary>
        public MimeEntity Entity { get; private set; }

        /// <summary>Null when the part has no Content-Disposition header.</summary>
        public MIME_h_ContentDisposition ContentDisposition
        {
            get { return Entity.ContentDisposition == null ? null : new MIME_h_ContentDisposition(Entity.ContentDisposition); }
        }

        public MIME_h_ContentType ContentType
        {
            get { return Entity.ContentType == null ? null : new MIME_h_ContentType(Entity.ContentType); }
        }

        public MIME_b Body
        {
            get
            {
                if (Entity is Multipart)
                {
                    return new MIME_b_Multipart((Multipart)Entity);
                }
                if (Entity is MimePart)
                {
                    return new MIME_b_SinglepartBase((MimePart)Entity);
                }
                if (Entity is MessagePart)
                {
                    return new MIME_b_MessageRfc822((MessagePart)Entity);
                }
                return null;
            }
        }
    }
}
