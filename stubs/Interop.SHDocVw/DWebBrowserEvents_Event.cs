// A stand-in for SHDocVw.DWebBrowserEvents_Event (Internet Explorer interop): the event the
// project subscribes to by name (NewWindow, a popup about to open).
namespace SHDocVw
{
    public delegate void DWebBrowserEvents_NewWindowEventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);

    public interface DWebBrowserEvents_Event
    {
        event DWebBrowserEvents_NewWindowEventHandler NewWindow;
    }
}
