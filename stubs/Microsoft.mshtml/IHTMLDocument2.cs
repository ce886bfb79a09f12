// A stand-in for mshtml.IHTMLDocument2 (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLDocument2 : IHTMLDocument
    {
        IHTMLElement body { get; }

        IHTMLSelectionObject selection { get; }

        IHTMLWindow2 parentWindow { get; }

        void close();
    }
}
