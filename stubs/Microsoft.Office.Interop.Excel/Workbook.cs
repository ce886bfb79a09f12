// A stand-in for Microsoft.Office.Interop.Excel.Workbook: the sheets of an .xls/.xlsx file read with NPOI.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        Sheets Sheets { get; }

        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        private readonly Workbooks owner;

        internal Workbook(string fileName, Workbooks owner)
        {
            this.owner = owner;
            FullName = fileName;
            var sheets = new List<Worksheet>();
            using (var stream = File.OpenRead(fileName))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                for (int i = 0; i < book.NumberOfSheets; i++)
                {
                    sheets.Add(new Worksheet(book.GetSheetAt(i)));
                }
            }
            Sheets = new Sheets(sheets);
        }

        public string FullName { get; private set; }

        public Sheets Sheets { get; private set; }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            owner.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets;

        internal Sheets(List<Worksheet> sheets)
        {
            this.sheets = sheets;
        }

        public IEnumerator GetEnumerator()
        {
            return sheets.GetEnumerator();
        }
    }
}
