// A stand-in for SHDocVw.WebBrowser_V1 (Internet Explorer interop): the browser object whose
// events DWebBrowserEvents_Event names.
namespace SHDocVw
{
    public interface WebBrowser_V1 : DWebBrowserEvents_Event
    {
    }
}
