// A stand-in for mshtml.IHTMLDocument (Internet Explorer interop): no members are called.
namespace mshtml
{
    public interface IHTMLDocument
    {
    }
}
