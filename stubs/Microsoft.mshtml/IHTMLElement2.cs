// A stand-in for mshtml.IHTMLElement2 (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLElement2
    {
        int clientTop { get; }

        int clientLeft { get; }

        int scrollTop { get; set; }

        int scrollLeft { get; set; }
    }
}
