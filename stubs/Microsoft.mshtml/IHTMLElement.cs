// A stand-in for mshtml.IHTMLElement (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLElement
    {
        IHTMLElement parentElement { get; }

        string outerHTML { get; set; }

        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);

        object getAttribute(string strAttributeName, int lFlags);
    }
}
