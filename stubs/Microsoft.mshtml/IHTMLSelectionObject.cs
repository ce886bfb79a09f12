// A stand-in for mshtml.IHTMLSelectionObject (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLSelectionObject
    {
        object createRange();
    }
}
