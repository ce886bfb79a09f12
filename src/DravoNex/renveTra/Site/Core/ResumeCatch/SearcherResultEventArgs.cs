using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The end of loading or saving a searcher (a saved search) on a site.
    /// </summary>
    public class SearcherResultEventArgs : ResultEventArgs
    {
        public SearcherResultEventArgs(SiteMapping siteMapping, ResultStatusEnum status, ResumeSearcher searcher, Exception exception = null)
            : base(siteMapping, status, exception)
        {
            this.SearcherResultInfo = searcher;
        }

        public ResumeSearcher SearcherResultInfo { get; private set; }
    }
}
