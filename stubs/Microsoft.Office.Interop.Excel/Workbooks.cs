// A stand-in for Microsoft.Office.Interop.Excel.Workbooks: opens a workbook file for reading.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var workbook = new Workbook(Filename, this);
            open.Add(workbook);
            return workbook;
        }

        internal void Remove(Workbook workbook)
        {
            open.Remove(workbook);
        }

        internal void CloseAll()
        {
            open.Clear();
        }
    }
}
