using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// Helpers for the page a résumé parser reads: whether it is an attached file, and saving it
    /// as a single-file web archive (MHT).
    /// </summary>
    public static class WebbrowserUtil
    {
        private static readonly string[] AttachmentExtensions = { ".doc", ".docx", ".pdf", ".txt", ".rtf", ".xls", ".xlsx", ".zip", ".rar" };

        /// <summary>
        /// True when the browser shows a file (Word, PDF, text ...) and not an HTML page.
        /// </summary>
        public static bool IsAttachment(WebBrowser webBrowser)
        {
            if (webBrowser == null || webBrowser.Url == null)
                return false;
            string path = webBrowser.Url.IsAbsoluteUri ? webBrowser.Url.AbsolutePath : webBrowser.Url.OriginalString;
            string extension = Path.GetExtension(path ?? string.Empty).ToLowerInvariant();
            return AttachmentExtensions.Contains(extension);
        }

        /// <summary>
        /// Saves the page as TempImgData&lt;guid&gt;\&lt;code&gt;.mht under the program folder and returns
        /// that path relative to the program folder (as SavePageImage does for a screenshot).
        /// </summary>
        public static string SaveToMht(WebBrowser webBrowser, string url, string code)
        {
            if (!string.IsNullOrEmpty(code))
                code = code.Trim().Replace("#", "");
            if (string.IsNullOrEmpty(code))
                code = Guid.NewGuid().ToString("N");
            string filePath = Path.Combine("TempImgData" + Guid.NewGuid().ToString(), code + ".mht");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePath);
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));

            WriteMht(webBrowser, url, fullPath);
            return filePath;
        }

        /// <summary>
        /// Saves the page as an .mht file at fileName and returns that path; a browser that holds no
        /// document (Mono's) gives the page file it was sent to, page.
        /// </summary>
        public static string SaveToMht(WebBrowser webBrowser, string fileName, Uri page = null)
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            WriteMht(webBrowser, webBrowser.Url != null ? webBrowser.Url.ToString() : string.Empty, fileName, page);
            return fileName;
        }

        private static void WriteMht(WebBrowser webBrowser, string url, string fullPath, Uri page = null)
        {
            string html = webBrowser.Document != null && webBrowser.Document.Body != null
                ? "<html>" + webBrowser.Document.Body.Parent.OuterHtml + "</html>"
                : page != null ? File.ReadAllText(page.LocalPath) : webBrowser.DocumentText;
            string boundary = "----=_NextPart_" + Guid.NewGuid().ToString("N");
            var mht = new StringBuilder();
            mht.Append("MIME-Version: 1.0\r\n");
            mht.Append("Content-Type: multipart/related; type=\"text/html\"; boundary=\"" + boundary + "\"\r\n\r\n");
            mht.Append("--" + boundary + "\r\n");
            mht.Append("Content-Type: text/html; charset=\"utf-8\"\r\n");
            mht.Append("Content-Transfer-Encoding: base64\r\n");
            mht.Append("Content-Location: " + (url ?? string.Empty) + "\r\n\r\n");
            mht.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(html ?? string.Empty), Base64FormattingOptions.InsertLineBreaks));
            mht.Append("\r\n\r\n--" + boundary + "--\r\n");
            File.WriteAllText(fullPath, mht.ToString(), Encoding.ASCII);
        }
    }
}
