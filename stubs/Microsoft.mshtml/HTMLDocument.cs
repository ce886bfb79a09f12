// A stand-in for mshtml.HTMLDocument (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface HTMLDocument : IHTMLDocument2
    {
        IHTMLElement documentElement { get; }
    }
}
