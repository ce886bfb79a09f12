using System;
using System.Net;
using System.Windows.Forms;
using DravoNex.renveTra.CustomSite;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Pictures of a résumé page: a screenshot of the whole page (saved; its path relative to the
    /// program folder is returned), and the candidate's photo (its bytes, as the résumé keeps it).
    /// </summary>
    public static class Picture
    {
        /// <summary>
        /// The page as a JPEG (CustomSite WebBrowserUtil.SavePageImage).
        /// </summary>
        public static string TakeSnapshot(WebBrowser webBrowser, string code)
        {
            return webBrowser.SavePageImage(code);
        }

        /// <summary>
        /// The photo that an IMG element shows; null when there is none.
        /// </summary>
        public static byte[] GetImagePath(HtmlElement img)
        {
            if (img == null)
                return null;
            string src = img.GetAttribute("src");
            if (string.IsNullOrEmpty(src))
                return null;
            Uri uri;
            if (img.Document != null && img.Document.Url != null && Uri.TryCreate(img.Document.Url, src, out uri))
                src = uri.ToString();
            return SavePhotoFromUrl(src);
        }

        /// <summary>
        /// Downloads the photo; null when it can't be had.
        /// </summary>
        public static byte[] SavePhotoFromUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;
            try
            {
                using (var client = new WebClient())
                {
                    byte[] data = client.DownloadData(url);
                    return data != null && data.Length > 0 ? data : null;
                }
            }
            catch (WebException)
            {
                return null;
            }
            catch (UriFormatException)
            {
                return null;
            }
        }
    }
}
