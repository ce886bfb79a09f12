// A stand-in for mshtml.IHTMLTxtRange (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLTxtRange
    {
        string text { get; set; }

        void pasteHTML(string html);
    }
}
