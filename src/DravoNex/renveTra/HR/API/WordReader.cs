/*
 * Gets the plain text of a Word document through Office interop, running a hidden Word instance
 * with alerts off and opening the file read-only. Process IDs are snapshotted before the instance
 * starts. The finally block closes the document without saving, quits Word and kills any WinWord
 * process that appeared after the snapshot.
 */
using System;

using Word = Microsoft.Office.Interop.Word;

namespace DravoNex.renveTra.HR.API
{
    public class WordReader : IDocumentReader
    {
        /// <summary>
        /// 读取Word文件内容
        /// </summary>
        /// <param name="fileFullName">路径</param>
        /// <returns>内容</returns>
        public string ReadText(string fileFullName)
        {
            ProcessManager.GetCurrentProcesses();

            string strDoc = string.Empty;
            Word.Application WordApp = null;
            Word.Document WordDoc = null;

            object missing = System.Reflection.Missing.Value;
            object readOnly = true;

            object path = fileFullName; // 路径

            WordApp = new Word.ApplicationClass();
            // Called right after Word starts, so its process lands in ProcessManager's list of new
            // processes.
            ProcessManager.GetNewProcess();

            WordApp.Visible = false; // 不可见
            WordApp.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;

            try
            {
                WordDoc = WordApp.Documents.Open(ref path, ref missing, ref readOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                // Text is read directly from the document range.
                strDoc = WordDoc.Content.Text;
                return strDoc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;

                if (WordDoc != null)
                {
                    WordDoc.Close(ref saveChanges, ref missing, ref missing);
                    WordDoc = null;
                }

                WordApp.Quit(ref saveChanges, ref missing, ref missing);
                WordApp = null;

                GC.Collect();

                // Runs after Quit as a fallback, and it also kills any other WinWord process
                // opened after the snapshot, including one started elsewhere in the meantime.
                ProcessManager.KillAddedProcesses("WinWord");
            }
        }
    }
}
