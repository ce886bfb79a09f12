// A stand-in for SHDocVw.DWebBrowserEvents_Event (Internet Explorer interop): the event the
// project subscribes to by name (NewWindow2, a popup about to open).
namespace SHDocVw
{
    public delegate void DWebBrowserEvents_NewWindow2EventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);

    public interface DWebBrowserEvents_Event
    {
        event DWebBrowserEvents_NewWindow2EventHandler NewWindow2;
    }
}
