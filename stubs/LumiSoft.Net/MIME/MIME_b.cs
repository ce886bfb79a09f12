// A stand-in for LumiSoft.Net's MIME_b: the body of a MIME part.
namespace LumiSoft.Net.MIME
{
    public abstract class MIME_b
    {
    }
}
