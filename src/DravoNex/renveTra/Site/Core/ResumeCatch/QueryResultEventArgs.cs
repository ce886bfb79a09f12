using System;
using System.Collections.Generic;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// One page of search results from a site.
    /// </summary>
    public class QueryResultEventArgs : ResultEventArgs
    {
        public QueryResultEventArgs(SiteMapping siteMapping, ResultStatusEnum status, IList<TempResume> resumes, int sumResumeCount, bool isLastPage, Exception exception = null)
            : base(siteMapping, status, exception)
        {
            this.QueryResultInfoList = resumes ?? new List<TempResume>();
            this.SumResumeCount = sumResumeCount;
            this.IsLastPage = isLastPage;
        }

        public IList<TempResume> QueryResultInfoList { get; private set; }
        public int SumResumeCount { get; private set; }
        public bool IsLastPage { get; private set; }
    }
}
