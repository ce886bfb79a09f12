// A stand-in for mshtml.IHTMLDOMNode (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLDOMNode
    {
        IHTMLDOMNode parentNode { get; }

        IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);

        IHTMLDOMNode appendChild(IHTMLDOMNode newChild);
    }
}
