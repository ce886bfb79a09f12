// A stand-in for Microsoft.Office.Interop.Word.Document: the text of a .docx file read with NPOI.
using System;
using System.IO;
using NPOI.XWPF.Extractor;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private readonly Documents owner;

        internal Document(string fileName, Documents owner)
        {
            this.owner = owner;
            FullName = fileName;
            Content = new Range(ReadText(fileName));
        }

        public string FullName { get; private set; }

        public Range Content { get; private set; }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            owner.Remove(this);
        }

        /// <summary>The document's text; a file NPOI can't open (such as an old binary .doc) throws as Word would on a file it can't read.</summary>
        private static string ReadText(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The document was not found.", fileName);
            }
            using (var stream = File.OpenRead(fileName))
            {
                var document = new XWPFDocument(stream);
                return new XWPFWordExtractor(document).Text;
            }
        }
    }
}
