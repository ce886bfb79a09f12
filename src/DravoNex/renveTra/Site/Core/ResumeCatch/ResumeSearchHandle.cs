using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Runs a resume search on one site: opens the site's search page (operation SearchResume of
    /// the renveTra service, the key word put into its address where it has "{0}") and reports
    /// each step through its events. The result rows of a loaded page are read as the page's list
    /// in the site's package describes them, and the next page is opened at the address the list
    /// gives; a page that can't be opened or read gives an error.
    /// </summary>
    public class ResumeSearchHandle
    {
        private readonly ResumeHandle owner;
        private WebBrowserDocumentCompletedEventHandler pending;
        private SearchConditions conditions;
        private int pageIndex;
        private string nextUrl;

        public ResumeSearchHandle(ResumeHandle owner)
        {
            this.owner = owner;
            this.SearcherHandle = new SearcherHandle(this);
        }

        public SearcherHandle SearcherHandle { get; private set; }

        /// <summary>
        /// Pages of results the site has; set when known.
        /// </summary>
        public int SumPageCount { get; set; }

        public event EventHandler<QueryResultEventArgs> SearchCompleted;
        public event EventHandler<ConditionResultEventArgs> SetConditionCompleted;
        public event EventHandler<ResultEventArgs> GoToNavigateSearchPageCompleted;

        internal SiteMapping SiteMapping
        {
            get { return owner.SiteMapping; }
        }

        /// <summary>
        /// The search page of the site; null when its package has none.
        /// </summary>
        public PageMapping SearchPage
        {
            get
            {
                var pages = owner.SiteMapping.ServiceMappings[SiteServiceName.renveTra].OperationMappings[SiteOperationName.SearchResume].PageMappings;
                return pages.Count > 0 ? pages[0] : null;
            }
        }

        public void SetQuickConditionAsync(SearchConditions searchConditions)
        {
            this.conditions = searchConditions;
            this.pageIndex = 0;
            string keyWord = searchConditions == null ? string.Empty : searchConditions.KeyWord ?? string.Empty;
            Load(SearchUrl(keyWord), ex => Raise(SetConditionCompleted, new ConditionResultEventArgs(SiteMapping, ex == null ? ResultStatusEnum.Successed : ResultStatusEnum.Failed, ex)));
        }

        /// <summary>
        /// False, with the reason, when the site's search page is not open.
        /// </summary>
        public bool BeforeSearchVali(out string message)
        {
            if (owner.WebBrowser == null || owner.WebBrowser.IsDisposed || owner.WebBrowser.Document == null)
            {
                message = owner.SiteMapping.Title + " 的搜索页面没有打开";
                return false;
            }
            message = string.Empty;
            return true;
        }

        public void SearchAsync()
        {
            pageIndex = 1;
            ReadResults();
        }

        public void NextAsync()
        {
            pageIndex++;
            Load(nextUrl, ex =>
            {
                if (ex == null)
                    ReadResults();
                else
                    Raise(SearchCompleted, new QueryResultEventArgs(SiteMapping, ResultStatusEnum.Failed, null, 0, true, ex));
            });
        }

        public void GoToNavigateSearchPageAsync()
        {
            Load(SearchUrl(string.Empty), ex => Raise(GoToNavigateSearchPageCompleted, new ResultEventArgs(SiteMapping, ex == null ? ResultStatusEnum.Success : ResultStatusEnum.Error, ex)));
        }

        private void ReadResults()
        {
            if (owner.WebBrowser == null || owner.WebBrowser.Document == null)
            {
                Raise(SearchCompleted, new QueryResultEventArgs(SiteMapping, ResultStatusEnum.Failed, null, 0, true,
                    new InvalidOperationException(owner.SiteMapping.Title + " 的搜索结果无法读取")));
                return;
            }
            List<TempResume> resumes;
            int pageCount, total;
            try
            {
                resumes = PageReader.ReadResumes(PageReader.Load(owner.WebBrowser), owner.WebBrowser.Url, SiteMapping, SearchPage.ListMapping, out pageCount, out total, out nextUrl);
            }
            catch (Exception ex)
            {
                Raise(SearchCompleted, new QueryResultEventArgs(SiteMapping, ResultStatusEnum.Failed, null, 0, true, ex));
                return;
            }
            SumPageCount = Math.Max(pageCount, pageIndex);
            Raise(SearchCompleted, new QueryResultEventArgs(SiteMapping, ResultStatusEnum.Successed, resumes, total, nextUrl == null || (pageCount > 0 && pageIndex >= pageCount)));
        }

        private string SearchUrl(string keyWord)
        {
            PageMapping page = SearchPage;
            if (page == null || string.IsNullOrEmpty(page.Url))
                return null;
            return page.Url.Contains("{0}") ? string.Format(page.Url, Uri.EscapeDataString(keyWord)) : page.Url;
        }

        /// <summary>
        /// Opens the address in the site's browser; done gets null when the page has loaded and
        /// can be read, else the exception.
        /// </summary>
        internal void Load(string url, Action<Exception> done)
        {
            Stop();
            if (string.IsNullOrEmpty(url))
            {
                done(new InvalidOperationException(owner.SiteMapping.Title + " 没有搜索页面"));
                return;
            }
            WebBrowser browser = owner.WebBrowser;
            pending = (s, e) =>
            {
                if (browser.ReadyState != WebBrowserReadyState.Complete)
                    return;
                Stop();
                done(browser.Document == null ? new InvalidOperationException(owner.SiteMapping.Title + " 的页面无法读取") : null);
            };
            try
            {
                browser.DocumentCompleted += pending;
                browser.Navigate(url);
            }
            catch (Exception ex)
            {
                Stop();
                done(ex);
            }
        }

        internal void Stop()
        {
            if (pending != null && owner.WebBrowser != null)
                owner.WebBrowser.DocumentCompleted -= pending;
            pending = null;
        }

        internal void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler != null)
                handler(this, args);
        }
    }
}
