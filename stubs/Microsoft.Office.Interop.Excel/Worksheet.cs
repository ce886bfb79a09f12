// A stand-in for Microsoft.Office.Interop.Excel.Worksheet and Range: a sheet's used cells as text.
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        string Name { get; }

        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Name = sheet.SheetName;
            UsedRange = new Range(ReadUsedRange(sheet));
        }

        public string Name { get; private set; }

        public Range UsedRange { get; private set; }

        /// <summary>The cells from the first used row and column to the last, as Excel copies them: tab between cells, CRLF after each row.</summary>
        private static string ReadUsedRange(ISheet sheet)
        {
            var formatter = new DataFormatter();
            int firstCol = int.MaxValue, lastCol = -1;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || row.LastCellNum < 0)
                {
                    continue;
                }
                firstCol = System.Math.Min(firstCol, row.FirstCellNum);
                lastCol = System.Math.Max(lastCol, row.LastCellNum - 1);
            }
            if (lastCol < 0)
            {
                return string.Empty;
            }
            var text = new StringBuilder();
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                var cells = new List<string>();
                for (int c = firstCol; c <= lastCol; c++)
                {
                    ICell cell = row == null ? null : row.GetCell(c);
                    cells.Add(cell == null ? string.Empty : formatter.FormatCellValue(cell));
                }
                text.Append(string.Join("\t", cells)).Append("\r\n");
            }
            return text.ToString();
        }
    }

    public class Range
    {
        internal Range(string text)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; private set; }

        /// <summary>Puts the range's text on the clipboard (the destination argument is not used).</summary>
        public object Copy(object Destination)
        {
            if (Text.Length == 0)
            {
                Clipboard.Clear();
            }
            else
            {
                Clipboard.SetText(Text);
            }
            return true;
        }
    }
}
