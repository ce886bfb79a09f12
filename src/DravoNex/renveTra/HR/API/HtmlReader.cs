/*
 * Gets the visible text of an HTML file by loading it in a hidden WinForms WebBrowser and pumping
 * messages until the DocumentCompleted handler sets a flag. ReadText polls every 60 ms for up to
 * 100 rounds, about six seconds. If the handler caught an exception, ReadText resets the flags and
 * navigates once more. The loaded document is kept in HtmlDocument. When there is no document or
 * no body, HtmlTextExtractor reads the text from the file instead.
 */
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public class HtmlReader : IDocumentReader
    {
        /// <summary>
        /// Set by the completion handler; the polling loops in ReadText wait on it.
        /// </summary>
        private bool documentCompleteFlag = false;//文档载入完成标志位   
        /// <summary>
        /// Set only when the completion handler catches an exception, and it triggers the single
        /// retry.
        /// </summary>
        private bool navigateFlag = false;//网页导航标志位   
        private HtmlDocument htmlDocument = null;

        public HtmlReader()
        {
            if (this.WebBrowser == null)
            {
                this.WebBrowser = new WebBrowser();
            }
        }

        public HtmlDocument HtmlDocument
        {
            get { return htmlDocument; }
            set { htmlDocument = value; }
        }

        private WebBrowser WebBrowser { get; set; }

        /// <summary>
        /// 读取Html文件内容
        /// </summary>
        /// <param name="filePath">路径</param>
        /// <returns>内容</returns>
        public string ReadText(string filePath)
        {
            int i = 0;//计时器
            documentCompleteFlag = false;
            this.WebBrowser.ScriptErrorsSuppressed = true;
            // The handler is attached on each call and detached when loading completes or times
            // out.
            this.WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
            this.WebBrowser.Navigate(filePath);
            while (!documentCompleteFlag)
            {
                i++;
                System.Threading.Thread.Sleep(60);
                // 100 rounds of 60 ms sleep give roughly a six-second limit, plus the time spent
                // in DoEvents.
                if (i == 100)//若载入超时则返回   
                {
                    this.HtmlDocument = this.WebBrowser.Document;
                    this.WebBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
                    break;
                }
                // DoEvents lets the browser process its messages on this thread; without it
                // DocumentCompleted could not fire while the loop runs.
                System.Windows.Forms.Application.DoEvents();
            }
            // The handler stays attached after a caught exception, so the retry is still observed.
            if (navigateFlag)//若是第一次导航超时则重试   
            {
                documentCompleteFlag = false;
                navigateFlag = false;
                i = 0;
                this.WebBrowser.Navigate(filePath);
                while (!documentCompleteFlag)
                {
                    i++;
                    System.Threading.Thread.Sleep(60);
                    if (i == 100)//若载入超时则返回   
                    {
                        this.HtmlDocument = this.WebBrowser.Document;
                        this.WebBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
                        break;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // After a timeout the document may be partly loaded, and Body can be null for an empty
            // or failed page.
            // Where the browser has no document engine (Mono), the page's text is read from the file.
            if (this.WebBrowser.Document == null || this.WebBrowser.Document.Body == null)
            {
                return HtmlTextExtractor.ReadText(filePath);
            }
            return this.WebBrowser.Document.Body.InnerText;
        }

        /// <summary>
        /// 文档下载完成的时候触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // DocumentCompleted can fire for frames before the whole page is ready, so only
                // the Complete state ends the wait.
                if (this.WebBrowser.ReadyState == WebBrowserReadyState.Complete)
                {
                    this.HtmlDocument = this.WebBrowser.Document;//获取此时的HTML文档 
                    this.WebBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);//取消事件阻止中断
                    documentCompleteFlag = true;
                }
            }
            catch //若载入超时或中断则返回，其他不移除，有时会多次调用该事件   
            {
                documentCompleteFlag = true;
                navigateFlag = true;

            }
        }
    }
}
