/*
 * Reads text from a spreadsheet by starting a hidden Excel instance through COM interop and
 * opening the workbook. It then copies the first worksheet's used range to the clipboard and reads
 * that back as text. The three ProcessManager calls bracket the Excel instance: one runs before
 * the instance is created, one right after it, and KillAddedProcesses with "EXCEL" runs last in
 * the finally block, after the workbook is closed and Excel is told to quit.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections;

namespace DravoNex.renveTra.HR.API
{
    public class ExcelReader : IFileReader
    {
        public string ReadText(string fileFullName)
        {
#pragma warning disable 168
            ProcessManager.GetCurrentProcesses();
#pragma warning restore 168
            string str = string.Empty;
            _Application eobj = null;
            _Workbook wobj = null;
            _Worksheet sobj = null;
            object value = Type.Missing;

            eobj = new ApplicationClass();
            ProcessManager.GetNewProcess();
            // Alerts are off and the window is hidden, so opening and closing the workbook shows
            // no dialog that would wait for a user.
            eobj.DisplayAlerts = false;
            eobj.Visible = false;

            try
            {
                wobj = eobj.Application.Workbooks.Open(fileFullName, value, value, value, value, value, value, value, value, value, value, value, value, Missing.Value, Missing.Value);

                // Only the first sheet from the enumerator is read, because the loop breaks after
                // it. A workbook whose enumerator yields no sheet returns the empty string.
                IEnumerator ie = wobj.Sheets.GetEnumerator();
                while (ie.MoveNext())
                {
                    sobj = (Worksheet)ie.Current;
                    // The clipboard is cleared first so that text left by an earlier copy can't be
                    // returned in place of this sheet's content.
                    Clipboard.Clear();
                    sobj.UsedRange.Copy(Missing.Value);
                    str = Clipboard.GetText();
                    break;
                }
                return str;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                sobj = null;
                object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                // The workbook is closed without saving only if Open succeeded, but Excel is quit
                // in every case.
                if (wobj != null)
                {
                    wobj.Close(saveChanges, Type.Missing, Type.Missing);
                }
                eobj.Application.Quit();
                wobj = null;
                eobj = null;
                GC.Collect();
                ProcessManager.KillAddedProcesses("EXCEL");
            }
        }
    }
}
