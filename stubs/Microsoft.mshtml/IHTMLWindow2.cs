// A stand-in for mshtml.IHTMLWindow2 (Internet Explorer interop): the called members only.
namespace mshtml
{
    public interface IHTMLWindow2
    {
        string name { get; set; }

        object opener { get; set; }

        object execScript(string code, string language);
    }
}
