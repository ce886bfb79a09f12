using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Searchers (saved searches) of a site: loading one opens its address on the site.
    /// </summary>
    public class SearcherHandle
    {
        private readonly ResumeSearchHandle owner;

        public SearcherHandle(ResumeSearchHandle owner)
        {
            this.owner = owner;
        }

        public event EventHandler<SearcherResultEventArgs> LoadCompleted;
        public event EventHandler<SearcherResultEventArgs> SaveCompleted;

        /// <summary>
        /// Opens the searcher of this name; value is its address on the site.
        /// </summary>
        public void LoadAysnc(string name, string value)
        {
            var searcher = new ResumeSearcher { Name = name };
            Uri uri;
            string url = Uri.TryCreate(value, UriKind.Absolute, out uri) ? uri.ToString() : null;
            owner.Load(url, ex => owner.Raise(LoadCompleted, new SearcherResultEventArgs(owner.SiteMapping, ex == null ? ResultStatusEnum.Success : ResultStatusEnum.Error, searcher, ex)));
        }
    }
}
