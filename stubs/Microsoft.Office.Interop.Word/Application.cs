// A stand-in for Microsoft.Office.Interop.Word (Word is a host program that this machine hasn't): the members the
// project calls. Opening a document reads its text with NPOI (.docx); copying puts that text on the clipboard.
namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private readonly Documents documents = new Documents();

        public bool Visible { get; set; }

        public WdAlertLevel DisplayAlerts { get; set; }

        public Documents Documents { get { return documents; } }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.CloseAll();
        }
    }

    public class ApplicationClass : Application
    {
    }
}
