// A stand-in for Microsoft.Office.Interop.Excel (Excel is a host program that this machine hasn't): the members the
// project calls. Opening a workbook reads its cells with NPOI (.xls, .xlsx); copying a range puts its text on the clipboard.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        _Application Application { get; }

        bool DisplayAlerts { get; set; }

        bool Visible { get; set; }

        Workbooks Workbooks { get; }

        void Quit();
    }

    public class ApplicationClass : _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public _Application Application { get { return this; } }

        public bool DisplayAlerts { get; set; }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get { return workbooks; } }

        public void Quit()
        {
            workbooks.CloseAll();
        }
    }
}
