/*
 * Runs one site's resume search and keeps its progress and its fetched pages. A search starts by
 * keyword, by a saved searcher or in advanced mode, and each start first clears all per-search
 * state. Keyword and searcher searches wait for a completion event before validating and calling
 * SearchAsync. Each page that comes back through Instance_SearchCompleted is queued if it has
 * resumes, and GetSearchDataAsync hands unread pages out one at a time through
 * GetTopResultListCompleted, fetching the next page when none are left unread. DispatchStatus
 * stores every status before raising StatusChanged, and IsCanNext and IsEnd read that stored
 * status, so the order of dispatches controls paging.
 */
namespace DravoNex.renveTra.ResumeManagement
{
    using DravoNex.renveTra.BindingModel;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.Entities.Factories;
    using DravoNex.renveTra.ResumeManagement.Utility;
    using DravoNex.renveTra.Site.Core.ResumeCatch;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 代表站点查询简历容器，用于维护对站点的搜索过程状态和所搜索到的结果信息。
    /// </summary>
    public class SiteSearchResumeContainer : IDisposable
    {
        #region 内部变量
        /// <summary>
        /// 指示站点简历搜索对象。
        /// </summary>
        private ResumeHandle siteResumeHandler;

        /// <summary>
        /// 最后一个搜索的简历
        /// </summary>
        private TempResume lastResume;

        private SiteMapping siteMapping;

        /// <summary>
        /// 当前站点查询简历状态参数。
        /// </summary>
        private SiteSearchResumeStatusArgs status;

        /// <summary>
        /// 最后一个搜索的简历条件
        /// </summary>
        private SearchConditions lastSearchConditions;

        /// <summary>
        /// 最后一个搜索的简历搜索器
        /// </summary>
        private ResumeSearcher lastResumeSearcher;

        /// <summary>
        /// 指示搜索是否正忙。
        /// </summary>
        private bool isSearchBusy;

        /// <summary>
        /// 符合当前条件的总页数
        /// </summary>
        private int sumPageCount;

        /// <summary>
        /// 当前存在的页数
        /// </summary>
        private int pageCount;

        /// <summary>
        /// 代表搜索类型的枚举值。
        /// </summary>
        private SearchType searchType;

        /// <summary>
        /// Set to true once a page has been handed out, and cleared by NextAsync, so each NextAsync
        /// call yields at most one GetTopResultListCompleted event.
        /// </summary>
        private bool isGetResultCompleted;

        /// <summary>
        /// 已经搜索到的结果信息集合。
        /// </summary>
        private Queue<SiteSearchResumeResultArgs> resultInfos = new Queue<SiteSearchResumeResultArgs>();
        #endregion

        #region 公开属性

        /// <summary>
        /// Holds the conditions of the current keyword search; BeforeSearchRoute sets it back to
        /// null at the start of every search.
        /// </summary>
        public SearchConditions LastSearchCoditions
        {
            get { return this.lastSearchConditions; }
        }

        public ResumeSearcher LastResumeSearcher
        {
            get { return this.lastResumeSearcher; }
        }

        public SiteMapping SiteMapping
        {
            // Read through the current handler rather than a stored field, so it follows the new
            // handler after UpdateSearchResumeHandler.
            get { return this.siteResumeHandler.SiteMapping; }
        }

        public ResumeHandle SearchResumeHandler
        {
            get { return this.siteResumeHandler; }
        }

        /// <summary>
        /// Counts the queued pages already handed out through GetTopResultListCompleted.
        /// </summary>
        public int IsReadCount
        {
            get
            {
                return resultInfos.Where(a => a.IsRead).Count();
            }
        }

        /// <summary>
        /// 符合搜索条件的总页数。
        /// </summary>
        public int SumPageCount
        {
            get
            {
                return this.sumPageCount;
            }
            set
            {
                this.sumPageCount = value;
            }
        }

        /// <summary>
        /// 获取当前存在的页数。
        /// </summary>
        public int PageCount
        {
            get
            {
                return this.pageCount;
            }
        }


        /// <summary>
        /// 获取搜索类型。
        /// </summary>
        public SearchType SearchType
        {
            get
            {
                return this.searchType;
            }
            private set
            {
                this.searchType = value;
            }
        }

        /// <summary>
        /// 指示是否得到结果集循环完成。
        /// </summary>
        public bool IsGetResultCompleted
        {
            get
            {
                return this.isGetResultCompleted;
            }
            set
            {
                this.isGetResultCompleted = value;
            }
        }

        /// <summary>
        /// 指示是否已经到达了搜索的末尾。
        /// </summary>
        public bool IsEnd
        {
            get
            {
                // Compares the most recently dispatched status, so it is meaningful only after a
                // search has dispatched one.
                return this.Status.Status == Site.Core.ResumeCatch.SearchStatusEnum.IsEnd;
            }
        }

        /// <summary>
        /// 指示搜索是否正忙。
        /// </summary>
        public bool IsSearchBusy
        {
            get
            {
                return this.isSearchBusy;
            }
            private set
            {
                this.isSearchBusy = value;
            }
        }

        /// <summary>
        /// 指示是否可以搜索下一页。
        /// </summary>
        public bool IsCanNext
        {
            get
            {
                // Completed is dispatched only after a page arrives that is not the last one, or
                // after a repeated page is detected. Searching, Paged, IsEnd, Error and
                // ValidateFailed all make this false.
                return this.Status.Status == Site.Core.ResumeCatch.SearchStatusEnum.Completed;
            }
        }

        /// <summary>
        /// 转到下一页搜索简历。
        /// </summary>
        private void NextResumePageAsync()
        {
            // While a page request is pending the status is Paged, so a second request cannot
            // start until SearchCompleted dispatches again.
            if (!IsCanNext)
            {
                return;
            }

            this.isSearchBusy = true;

            this.SearchResumeHandler.ResumeSearchHandle.NextAsync();

            // This Paged status replaces Completed, which keeps IsCanNext false until the
            // requested page's result has been handled.
            SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Paged, "正在搜索下一页数据...", 0, -1);
            this.DispatchStatus(status);
        }

        /// <summary>
        /// 获取搜索状态参数。
        /// </summary>
        public SiteSearchResumeStatusArgs Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// 转到指定页，并返回简历集合。
        /// </summary>
        /// <param name="currentIndex">页索引，从 1 开始。</param>
        /// <returns>返回简历集合。</returns>
        public IList<TempResume> GoToPage(int currentIndex)
        {
            // Pages sit in the queue in arrival order, and each one's CurrentIndex matches its
            // 1-based position. With three pages queued, GoToPage(2) skips one and returns the
            // second list. An index above the queue count makes First throw. An index of 0 or less
            // skips nothing and returns the first page.
            return this.resultInfos.Skip(currentIndex - 1).First().TempResumeList;
        }

        #endregion

        #region 公开事件

        /// <summary>
        /// 状态发生变更。
        /// </summary>
        public event EventHandler<SiteSearchResumeStatusArgs> StatusChanged;

        /// <summary>
        /// 获取到了最新的结果列表。
        /// </summary>
        public event EventHandler<SiteSearchResumeResultArgs> GetTopResultListCompleted;

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化 <see cref="SiteSearchResumeContainer"/> 类的新实例，并指定搜索对象。
        /// </summary>
        /// <param name="resumeHandler">指定搜索对象。</param>
        public SiteSearchResumeContainer(ResumeHandle resumeHandler)
        {
            this.siteResumeHandler = resumeHandler;
            // Every search result for this handler, success or failure, reaches
            // Instance_SearchCompleted.
            SearchResumeHandler.ResumeSearchHandle.SearchCompleted += new EventHandler<QueryResultEventArgs>(this.Instance_SearchCompleted);
        }

        public void UpdateSearchResumeHandler(ResumeHandle resumeHandler)
        {
            // The old handler is disposed before the new one is stored and subscribed. Queued
            // pages, status and page counts stay as they were.
            this.siteResumeHandler.Dispose();

            this.siteResumeHandler = resumeHandler;
            SearchResumeHandler.ResumeSearchHandle.SearchCompleted += new EventHandler<QueryResultEventArgs>(this.Instance_SearchCompleted);
        }

        void Instance_SearchCompleted(object sender, QueryResultEventArgs e)
        {
            // The site's login time is refreshed for every result, whether it succeeded or failed.
            AppManager.AppInstance.UpdateSiteLoginTime(e.SiteMapping.Title);

            // Busy is cleared before any branch runs, so it is false after every result.
            this.isSearchBusy = false;
            var source = ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(e.SiteMapping.Title);

            if (e.Status == Site.Core.ResumeCatch.ResultStatusEnum.Successed)
            {
                foreach (var item in resultInfos)
                {
                    if (e.QueryResultInfoList.Count > 0 && item.TempResumeList.Count > 0)
                    {
                        // A page whose list is the same object, or whose first resume has the same
                        // Code as a page already queued, counts as a repeat. The handler then
                        // sends a Completed status and returns: nothing is queued and no page is
                        // handed out, but a later NextAsync call can fetch again.
                        if (item.TempResumeList == e.QueryResultInfoList || item.TempResumeList[0].Code == e.QueryResultInfoList[0].Code)
                        {
                            this.DispatchStatus(new SiteSearchResumeStatusArgs(source, Site.Core.ResumeCatch.SearchStatusEnum.Completed, "下一页搜索完成！", this.SumPageCount, -1));
                            return;
                        }
                    }
                }

                SiteSearchResumeResultArgs args = new SiteSearchResumeResultArgs();

                args.TempResumeList = e.QueryResultInfoList;

                // When the site reports a total of zero or less, SumResumeCount keeps its default
                // value.
                if (e.SumResumeCount > 0)
                {
                    args.SumResumeCount = e.SumResumeCount;
                }

                args.Source = source;

                args.IsRead = false;

                // 关联本次搜索条件。
                if (this.searchType == DravoNex.renveTra.ResumeManagement.SearchType.SearchByKeyWord)
                {
                    args.Obj = this.lastSearchConditions;
                }
                else if (this.searchType == DravoNex.renveTra.ResumeManagement.SearchType.SearchBySearcher)
                {
                    args.Obj = this.lastResumeSearcher;
                }

                // Empty pages are not queued, so page numbers stay continuous. For example, with
                // two pages queued, the next non-empty page gets CurrentIndex 3. A status is still
                // dispatched for an empty page, and GetSearchDataAsync still runs.
                if (args.TempResumeList.Count > 0)
                {
                    args.CurrentIndex = this.resultInfos.Count + 1;
                    this.resultInfos.Enqueue(args);
                }

                // BeforeSearchRoute resets the total to 0, so it is read from the handle on the
                // first result of each search and kept after that, unless that read also returns
                // 0.
                if (this.SumPageCount == 0)
                {
                    this.SumPageCount = this.SearchResumeHandler.ResumeSearchHandle.SumPageCount;
                }

                SiteSearchResumeStatusArgs currStatus = new SiteSearchResumeStatusArgs(args.Source, Site.Core.ResumeCatch.SearchStatusEnum.Completed, "下一页搜索完成！", this.SumPageCount, -1);
                // An IsEnd status makes IsCanNext false, so no further page requests are made for
                // this search.
                if (e.IsLastPage)
                {
                    currStatus = new SiteSearchResumeStatusArgs(args.Source, Site.Core.ResumeCatch.SearchStatusEnum.IsEnd, "已到达了搜索的末尾，没有更多数据了！", this.SumPageCount, -1);
                }

                this.DispatchStatus(currStatus);

                // The status must be dispatched first, because GetSearchDataAsync checks IsEnd,
                // and NextResumePageAsync needs Completed, from the status just stored.
                this.GetSearchDataAsync();
            }
            else if (e.Status == Site.Core.ResumeCatch.ResultStatusEnum.Failed)
            {
                // On failure, the page total is cut down to the pages already queued, in both the
                // handle and this container. For example, with four pages queued, both become 4.
                // The Error status then blocks IsCanNext.
                int count = resultInfos.Count();

                this.SearchResumeHandler.ResumeSearchHandle.SumPageCount = count;
                this.SumPageCount = count;

                var currStatus = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(e.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Error, e.Exception.Message, count, -1);

                this.DispatchStatus(currStatus);
            }
        }

        /// <summary>
        /// Does nothing unless a listener is attached, no page has been handed out since the last
        /// NextAsync, and at least one page is queued. If every queued page is already read and the
        /// search has not ended, it asks for the next page, and delivery happens when that result
        /// calls back in here. Otherwise it hands out the oldest unread page and fetches ahead when
        /// that was the last one unread. For example, with one unread page: NextAsync delivers it,
        /// then requests page 2. When page 2 arrives it is only queued, because the flag is already
        /// set, and the next NextAsync delivers it.
        /// </summary>
        private void GetSearchDataAsync()
        {
            if (this.GetTopResultListCompleted != null && !this.IsGetResultCompleted && resultInfos.Count > 0)
            {
                if (resultInfos.Where(a => !a.IsRead).Count() == 0 && this.Status.Status != Site.Core.ResumeCatch.SearchStatusEnum.IsEnd)
                {
                    this.NextResumePageAsync();
                    return;
                }

                // This is set before the event is raised. Later calls from
                // Instance_SearchCompleted then queue pages without delivering them until
                // NextAsync clears the flag.
                this.IsGetResultCompleted = true;

                var readResumeInfos = resultInfos.First(a => !a.IsRead);
                readResumeInfos.IsRead = true;
                this.GetTopResultListCompleted(this, readResumeInfos);

                if (resultInfos.Where(a => !a.IsRead).Count() == 0 && this.Status.Status != Site.Core.ResumeCatch.SearchStatusEnum.IsEnd)
                {
                    this.NextResumePageAsync();
                }
            }
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 调度指定的状态到客户端。
        /// </summary>
        /// <param name="status">指定的状态。</param>
        private void DispatchStatus(SiteSearchResumeStatusArgs status)
        {
            // The status is stored before listeners run, so handlers that read Status, IsCanNext
            // or IsEnd see the new value.
            this.Status = status;

            if (this.StatusChanged != null)
            {
                this.StatusChanged(this, status);
            }
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// 获取下一个未读的结果列表。
        /// </summary>
        public void NextAsync()
        {
            // Clearing the flag allows exactly one more page to be handed out, either now from the
            // queue or later when a fetched page arrives.
            this.IsGetResultCompleted = false;
            this.GetSearchDataAsync();
        }

        /// <summary>
        /// 根据关键词搜索简历。
        /// </summary>
        /// <param name="searchConditions">搜索筛选条件。</param>
        public void SearchByKeyWordAsync(SearchConditions searchConditions)
        {
            // Clears the previous search's pages, counts and conditions, so page numbering starts
            // again at 1.
            this.BeforeSearchRoute();

            this.searchType = SearchType.SearchByKeyWord;
            this.lastSearchConditions = searchConditions;

            // The handler removes itself on its first call, so each keyword search adds exactly
            // one subscription.
            this.siteResumeHandler.ResumeSearchHandle.SetConditionCompleted += new EventHandler<ConditionResultEventArgs>(Instance_SetConditionCompleted);

            this.siteResumeHandler.ResumeSearchHandle.SetQuickConditionAsync(searchConditions);

            SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Searching, ResumeUIHelper.GetConditionString(searchConditions), 0, -1);
            this.DispatchStatus(status);
        }

        /// <summary>
        /// Sets busy to true and resets all per-search state. SumPageCount returns to 0 so that
        /// Instance_SearchCompleted reads it again from the handle.
        /// </summary>
        private void BeforeSearchRoute()
        {
            this.isSearchBusy = true;
            this.searchType = SearchType.None;
            this.lastSearchConditions = null;
            this.isGetResultCompleted = false;
            this.lastResumeSearcher = null;

            this.sumPageCount = 0;
            this.pageCount = 0;
            resultInfos.Clear();
        }

        void Instance_SetConditionCompleted(object sender, ConditionResultEventArgs e)
        {
            // Removing with a new delegate instance works, because delegates with the same target
            // and method compare equal.
            this.SearchResumeHandler.ResumeSearchHandle.SetConditionCompleted -= new EventHandler<ConditionResultEventArgs>(Instance_SetConditionCompleted);

            // 如果搜索条件设置成功，则开始执行搜索。
            if (e.Status == Site.Core.ResumeCatch.ResultStatusEnum.Successed)
            {
                // If validation fails, DoBeforeValidateSearch has already dispatched
                // ValidateFailed, and SearchAsync is not called.
                if (!this.DoBeforeValidateSearch())
                {
                    return;
                }

                SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(e.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Searched, "搜索条件已经设置成功，正在开始执行搜索...", 0, -1);
                this.DispatchStatus(status);

                SearchResumeHandler.ResumeSearchHandle.SearchAsync();

                AppManager.AppInstance.UpdateSiteLoginTime(e.SiteMapping.Title);
            }
            else
            {
                this.isSearchBusy = false;
                SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(e.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Error, e.Exception.Message, 0, -1);
                this.DispatchStatus(status);
            }

        }

        /// <summary>
        /// 设置搜索条件完成之前所做的检查.
        /// </summary>
        /// <returns>检查通过返回 true，否则返回 false。</returns>
        private bool DoBeforeValidateSearch()
        {
            string msg;

            // The handle's check reports its reason through msg, and that reason becomes the
            // ValidateFailed status text.
            if (!this.siteResumeHandler.ResumeSearchHandle.BeforeSearchVali(out msg))
            {
                SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.ValidateFailed, msg, 0, -1);
                this.DispatchStatus(status);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 根据简历搜索器搜索简历。
        /// </summary>
        /// <param name="searcher">简历搜索器对象。</param>
        public void SearchBySearcherAsync(ResumeSearcher searcher)
        {
            // If no mapping matches this site, the call returns before any state is reset or any
            // status is sent. SingleOrDefault throws if more than one mapping matches.
            var mapping = searcher.Mappings.SingleOrDefault(a => a.Site == this.SiteMapping.Title);

            if (mapping == null)
            {
                return;
            }

            this.BeforeSearchRoute();
            this.searchType = SearchType.SearchBySearcher;

            this.lastResumeSearcher = searcher;
            this.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.LoadCompleted += new EventHandler<SearcherResultEventArgs>(SearcherHandle_LoadCompleted);
            // Loading completes asynchronously in SearcherHandle_LoadCompleted, which removes this
            // subscription on its first call.
            this.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.LoadAysnc(searcher.Name, mapping.Value);

            var status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Searching, searcher.Name, 0, -1);
            this.DispatchStatus(status);
        }

        void SearcherHandle_LoadCompleted(object sender, SearcherResultEventArgs e)
        {
            SearchResumeHandler.ResumeSearchHandle.SearcherHandle.LoadCompleted -= new EventHandler<SearcherResultEventArgs>(SearcherHandle_LoadCompleted);

            if (e.Status == Site.Core.ResumeCatch.ResultStatusEnum.Successed)
            {
                if (!this.DoBeforeValidateSearch())
                {
                    return;
                }

                // Follows the same steps as the keyword path: report Searched, start the search,
                // then refresh the login time.
                SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Searched, "搜索条件已经设置成功，正在开始执行搜索...", 0, -1);
                this.DispatchStatus(status);

                SearchResumeHandler.ResumeSearchHandle.SearchAsync();

                AppManager.AppInstance.UpdateSiteLoginTime(e.SiteMapping.Title);
            }
            else
            {
                this.isSearchBusy = false;
                SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(e.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Error, e.Exception.Message, 0, -1);
                this.DispatchStatus(status);
            }
        }

        /// <summary>
        /// 执行高级搜索。
        /// </summary>
        public void SearchByAdvanceAsync()
        {
            // Advanced mode has no condition or searcher step, so it validates and searches right
            // away. Both lastSearchConditions and lastResumeSearcher stay null, and args.Obj is
            // not set on its pages.
            this.BeforeSearchRoute();

            this.searchType = SearchType.SearchByAdvance;

            if (!this.DoBeforeValidateSearch())
            {
                return;
            }

            SiteSearchResumeStatusArgs status = new SiteSearchResumeStatusArgs(ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(this.SiteMapping.Title), Site.Core.ResumeCatch.SearchStatusEnum.Searched, "已经进入搜索引擎操作面板，您可以直接提交搜索了...", 0, -1);
            this.DispatchStatus(status);

            SearchResumeHandler.ResumeSearchHandle.SearchAsync();
        }

        /// <summary>
        /// 释放当前占用的系统资源。
        /// </summary>
        public void Dispose()
        {
            // Only the current handler is disposed; any handler passed to
            // UpdateSearchResumeHandler earlier was disposed at that point.
            if (this.siteResumeHandler != null)
            {
                this.siteResumeHandler.Dispose();
            }
        }

        /// <summary>
        /// 跳转到搜索页面
        /// </summary>
        internal void GoToNavigateSearchPage()
        {
            // Forwards directly to the handle, with no change to status, busy flag or queued
            // pages.
            this.SearchResumeHandler.ResumeSearchHandle.GoToNavigateSearchPageAsync();
        }
        #endregion
    }
}
