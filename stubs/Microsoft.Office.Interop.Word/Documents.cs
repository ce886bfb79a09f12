// A stand-in for Microsoft.Office.Interop.Word.Documents: opens a document file for reading.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        private readonly List<Document> open = new List<Document>();

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            var document = new Document((string)FileName, this);
            open.Add(document);
            return document;
        }

        internal void Remove(Document document)
        {
            open.Remove(document);
        }

        internal void CloseAll()
        {
            open.Clear();
        }
    }
}
