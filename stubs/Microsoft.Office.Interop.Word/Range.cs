// A stand-in for Microsoft.Office.Interop.Word.Range: holds text; Copy puts it on the clipboard as Word does.
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal Range(string text)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; set; }

        public void Copy()
        {
            if (Text.Length == 0)
            {
                Clipboard.Clear();
            }
            else
            {
                Clipboard.SetText(Text);
            }
        }
    }
}
