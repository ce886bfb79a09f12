/*
 * Captures the whole rendered page of a WebBrowser control as a JPEG. It scrolls through the page
 * tile by tile, grabs each visible viewport with PrintWindow and stitches the tiles into one large
 * bitmap. When the DOM is an mshtml HTMLDocument, page and viewport sizes come from the document
 * element. Otherwise they come from the body's scroll rectangle and the control's size. A mode
 * flag set at that point decides whether later scrolling uses DOM attributes or the Window and
 * Body scroll APIs. The image goes into a new GUID-named folder under the application base
 * directory and its relative path is returned.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using mshtml;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using System.Threading;
namespace DravoNex.renveTra.CustomSite
{
    public static class WebBrowserUtil
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string lclassName, IntPtr windowTi_tle);

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

        [DllImport("user32.dll")]
        private static extern void GetClassName(int hWnd, StringBuilder s, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern bool PrintWindow(IntPtr hWnd, IntPtr hdcBlt, UInt32 nFlags);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// A null lpszWindow matches any window title, so the search goes by class name only.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow); 

        /// <summary>
        /// Linear search over the installed encoders using exact, case-sensitive MIME comparison;
        /// returns null when nothing matches.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
        /// <summary>
        /// 保存为简历图片
        /// </summary>
        /// <param name="webBrowser"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public  static string SavePageImage(this WebBrowser webBrowser,string code)
        {
            // The code is trimmed and stripped of every '#'. If that leaves nothing, or it was
            // null or empty to begin with, a fixed fallback name is used. For example, " #A12 "
            // becomes "A12.jpg".
            if (!string.IsNullOrEmpty(code))
            {
                code = code.Trim().Replace("#", "");
            }
            if (string.IsNullOrEmpty(code))
            {
                code = "本地临时文件名";
            }
            // The fresh GUID folder gives each call its own directory, so repeated captures with
            // the same code never overwrite each other.
            string filePath = System.IO.Path.Combine("TempImgData" + System.Guid.NewGuid().ToString(), code + ".jpg");
            string pageFile = string.Empty;
            try
            {
                pageFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePath);
                string strPath = System.IO.Path.GetDirectoryName(pageFile);
                if (!System.IO.Directory.Exists(strPath))
                {
                    System.IO.Directory.CreateDirectory(strPath);
                }
                IHTMLDocument2 htmlDoc = (IHTMLDocument2)webBrowser.Document.DomDocument;
                int clipX = 3;
                int clipY = 3;

                // True means scrolling and offsets go through documentElement attributes. It is
                // cleared when the DOM path is unavailable or reports no client size.
                bool mode = true;
                int totalDocumentHeight = 0;
                int totalDocumentWidth = 0;
                int visibleDocumentHeight = 0;
                int visibleDocumentWidth = 0;

                HTMLDocument document = htmlDoc as HTMLDocument;
                if (document == null)
                {
                    mode = false;
                    Rectangle rectZero = webBrowser.Document.Body.ScrollRectangle;
                    if (rectZero.Width > totalDocumentWidth)
                    {
                        totalDocumentWidth = rectZero.Width;
                    }

                    if (rectZero.Height > totalDocumentHeight)
                    {
                        totalDocumentHeight = rectZero.Height;
                    }

                    // Without the DOM, the viewport is taken as the control's size minus 20 pixels
                    // each way.
                    visibleDocumentWidth = webBrowser.Width - 20;
                    visibleDocumentHeight = webBrowser.Height - 20;
                }
                else
                {                         
                    // Setting scroll to "no" hides the browser's scroll bars on the document while
                    // it is captured.
                    document.documentElement.setAttribute("scroll", "no", 0);

                    //解决IFrame中高度不对问题采用 d.documentElement 代替 document.body
                    totalDocumentHeight = Convert.ToInt32(document.documentElement.getAttribute("offsetHeight",0));
                    totalDocumentWidth = Convert.ToInt32(document.documentElement.getAttribute("offsetWidth", 0));

                    // The larger of the document element's offset size and the body's scroll
                    // rectangle is kept for each dimension.
                    Rectangle rectZeross = webBrowser.Document.Body.ScrollRectangle;
                    if (rectZeross.Width > totalDocumentWidth)
                    {
                        totalDocumentWidth = rectZeross.Width;
                    }

                    if (rectZeross.Height > totalDocumentHeight)
                    {
                        totalDocumentHeight = rectZeross.Height;
                    }
                    visibleDocumentHeight=Convert.ToInt32(document.documentElement.getAttribute("clientHeight",0));
                    visibleDocumentWidth = Convert.ToInt32(document.documentElement.getAttribute("clientWidth", 0));

                    // A client size below 1 switches to the control-size fallback and to non-DOM
                    // scrolling.
                    if (visibleDocumentWidth < 1)
                    {
                        mode = false;
                        visibleDocumentWidth = webBrowser.Width - 20;
                    }
                    if (visibleDocumentHeight < 1)
                    {
                        mode = false;
                        visibleDocumentHeight = webBrowser.Height - 20;
                    }
                }


                // Keeping the page at least one viewport tall guarantees at least one row of
                // tiles.
                if (totalDocumentHeight < visibleDocumentHeight)
                {
                    totalDocumentHeight = visibleDocumentHeight;
                }

            
                IntPtr hWnd;
                hWnd = webBrowser.Handle;

                IntPtr x;
                // Walks down the embedded browser's window chain to the "Internet Explorer_Server"
                // window that renders the page. PrintWindow captures that innermost handle.
                x = FindWindowEx(hWnd, IntPtr.Zero, "Shell Embedding", null);
                x = FindWindowEx(x, IntPtr.Zero, "Shell DocObject View", null);
                x = FindWindowEx(x, IntPtr.Zero, "Internet Explorer_Server", null);

                IntPtr mainWindowHandle = x;
                

                Bitmap tempbitmap;
                tempbitmap = new Bitmap(visibleDocumentWidth, visibleDocumentHeight, PixelFormat.Format16bppRgb555); // 定义截图大小 

                Bitmap bitmap;
                bitmap = new Bitmap(totalDocumentWidth, totalDocumentHeight, PixelFormat.Format16bppRgb555); // 定义截图大小 

                Graphics tempgraphics = null;
                Graphics g;
                g = Graphics.FromImage(bitmap);

                Bitmap tempbitmapClipped = null;
                Graphics tempgraphicsClipped = null;

                IntPtr hdc;

      
                Image image = null;
                int j = 0;
                int k = 0;

                /* Loop variables */
                int xcount = 0;
                // Ceiling division for the number of rows; a 2500 px page with a 600 px viewport
                // gives 4 remainder 100, so 5 rows.
                int ycount = (totalDocumentHeight % visibleDocumentHeight == 0) ? totalDocumentHeight / visibleDocumentHeight : (totalDocumentHeight / visibleDocumentHeight) + 1;

                /* Capture all contents vertically. */
                for (xcount = 0; ((xcount) * visibleDocumentWidth) < totalDocumentWidth; ++xcount)
                {
                    if (mode)
                    {
                        // Each step is 5 px less than the viewport, so neighbouring tiles overlap.
                        // The offset is read back because the browser stops scrolling at the
                        // maximum, which makes the real position differ from the requested one.
                        document.documentElement.setAttribute("scrollLeft", (visibleDocumentWidth - 5) * xcount, 0);

                        k = Convert.ToInt32(document.documentElement.getAttribute("scrollLeft", 0));
                    }

                    // Rows are captured from the bottom up. Each higher tile is drawn later and
                    // covers the overlap with the tile below it.
                    for (int ycountCOunt = ycount - 1; ycountCOunt >=0; ycountCOunt--)
                    {
                        // Pumps pending window messages so the browser can process the scroll set
                        // on the previous pass before the next capture.
                        System.Windows.Forms.Application.DoEvents();
                        tempgraphics = Graphics.FromImage(tempbitmap);

                        hdc = tempgraphics.GetHdc();
                        if (mode)
                        {
                            document.documentElement.setAttribute("scrollTop", (visibleDocumentHeight - 5) * ycountCOunt, 0);
                            j = Convert.ToInt32(document.documentElement.getAttribute("scrollTop", 0));
                        }
                        else
                        {
                            // In this mode the offsets are computed rather than read back, and the
                            // page is scrolled through the window and through the body.
                            k = (visibleDocumentWidth - 5) * xcount;
                            j = (visibleDocumentHeight - 5) * ycountCOunt;

                            webBrowser.Document.Window.ScrollTo(k, j);
                            webBrowser.Document.Body.ScrollLeft = k;
                            webBrowser.Document.Body.ScrollTop = j;
                        }
                        PrintWindow(mainWindowHandle, hdc, 0);

                        tempgraphics.ReleaseHdc(hdc);
                        tempgraphics.Flush();
                        // The captured pixels are copied into a new Image through a GDI bitmap
                        // handle, which DeleteObject then frees.
                        IntPtr hTempBitmap = tempbitmap.GetHbitmap();
                        image = Image.FromHbitmap(hTempBitmap); // convert temp image to image
                        DeleteObject(hTempBitmap);

                        tempbitmapClipped = new Bitmap(visibleDocumentWidth - clipX, visibleDocumentHeight - clipY, PixelFormat.Format16bppRgb555); // create new image which is smaller than temp image to remove frame (scroll bar) of Internet Explorer
                        tempgraphicsClipped = Graphics.FromImage(tempbitmapClipped);

                        // Drawing at (-3, -3) drops the first three columns and rows of the tile.
                        tempgraphicsClipped.DrawImage(image, -clipX, -clipY); // clip and cut the image
                        image.Dispose();
                        int desX = k + clipX;
                        // A column that would run past the page is right-aligned instead; with a
                        // 1300 page, a 600 viewport and xcount 2 in DOM mode, desX = 1300 - 600 +
                        // 3 = 703.
                        if (((xcount) * visibleDocumentWidth) + visibleDocumentWidth > totalDocumentWidth)
                        {
                            if (mode)
                            {
                                desX = totalDocumentWidth - visibleDocumentWidth + clipX;
                            }
                            else
                            {
                                desX = totalDocumentWidth - visibleDocumentWidth;
                            }
                        }
                        int desY = j+clipY;
                        // The first row captured, the bottom one, is pinned near the page bottom;
                        // in DOM mode a 2500 page with a 600 viewport gives 2500 - 600 - 3 - 20 =
                        // 1877.
                        if (ycountCOunt == ycount - 1)
                        {
                            if (mode)
                            {
                                desY = (totalDocumentHeight - (visibleDocumentHeight) - clipY - 20);
                            }
                            else
                            {
                                desY = (totalDocumentHeight - (visibleDocumentHeight) + clipY - 20);
                            }

                        }
                        g.DrawImage(tempbitmapClipped,
                            desX,
                            desY,
                            visibleDocumentWidth - clipX,
                            visibleDocumentHeight - clipY); // draw image to final image

                        // Waits 100 ms between tiles before scrolling again.
                        Thread.Sleep(100);
                    }
                }

                int finalWidth = totalDocumentWidth;
                int finalHeight = totalDocumentHeight;

                Bitmap bitmapFinal = new Bitmap(finalWidth, finalHeight, PixelFormat.Format16bppRgb555);

                Graphics graphicsFinal = Graphics.FromImage(bitmapFinal);

                graphicsFinal.DrawImage(bitmap, 0, 0, finalWidth, finalHeight);
                // The parameterless EncoderParameters holds one slot, which is filled with JPEG
                // quality 100.
                System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters();

                long qy = Convert.ToInt64(100);
                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);

                ImageCodecInfo ici = GetEncoderInfo("image/jpeg");
                // The crop starts at (5, 5) and is 5 px narrower and 33 px shorter, so it drops 5
                // px on the left, 5 px at the top and 28 px at the bottom. It also converts the
                // result to ARGB1555 before saving.
                Bitmap outbitmap = bitmapFinal.Clone(new Rectangle(5, 5, bitmapFinal.Width - 5, bitmapFinal.Height - 33), PixelFormat.Format16bppArgb1555) as Bitmap;
                outbitmap.Save(pageFile, ici, ep);
                htmlDoc.close(); htmlDoc = null;
                g.Dispose();
                tempgraphics.Dispose();
                graphicsFinal.Dispose();
                tempbitmap.Dispose();
                bitmap.Dispose();
                bitmapFinal.Dispose();
                tempbitmapClipped.Dispose();
                tempgraphicsClipped.Dispose();

                // Returns the path relative to the base directory, not the absolute pageFile.
                return filePath;
            }
            catch
            {
                // Any exception during capture or saving shows a message box and returns an empty
                // string, which callers must treat as failure.
                MessBoxHelper.MessBoxInfo("获取页面图片发生错误,请稍后重试!", "提示", MessageBoxButtons.OK, MessBoxIcons.提示);
                return string.Empty;
            }
        }
    }
}
