/*
 * Keeps one search container per site title, each wrapping a resume handle bound to a browser
 * taken from WebBrowserManager. Init creates containers for titles not yet held,
 * GetContainerBySiteTitle hands one out after replacing its handle if the browser is gone, and
 * Dispose disposes each container. Init must have added a title before it is looked up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.ResumeManagement
{
    public class SiteResumeSearchManager : IDisposable
    {

        public List<SiteSearchResumeContainer> SiteSearchResumeContainers { get { return _siteSearchResultContainers; } }

        private List<SiteSearchResumeContainer> _siteSearchResultContainers;

        public SiteResumeSearchManager()
        {
            _siteSearchResultContainers = new List<SiteSearchResumeContainer>();
        }

        /// <summary>
        /// The title must match a container added by Init; a null or disposed browser is replaced
        /// with a newly allocated one, so the returned container has a live browser.
        /// </summary>
        public SiteSearchResumeContainer GetContainerBySiteTitle(string siteTitle)
        {
            var resultContainer = _siteSearchResultContainers.SingleOrDefault(x => x.SiteMapping.Title == siteTitle);
            if ((resultContainer.SearchResumeHandler.WebBrowser == null) || resultContainer.SearchResumeHandler.WebBrowser.IsDisposed)
            {
                var resumeHandle = new ResumeHandle();
                resumeHandle.InitResumeHandle(resultContainer.SiteMapping, WebBrowserManager.Allocate());

                resultContainer.UpdateSearchResumeHandler(resumeHandle);
            }
            return resultContainer;
        }

        internal void Init(List<SiteMapping> list)
        {
            foreach (var siteMapping in list)
            {
                bool exists = false;
                // Titles are compared exactly, so calling Init again, or passing the same title
                // twice in one list, still adds only one container per title.
                foreach (var siteSearchResultContainer in _siteSearchResultContainers)
                {
                    if (siteSearchResultContainer.SiteMapping.Title == siteMapping.Title)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    var resumeHandle = new ResumeHandle();

                    resumeHandle.InitResumeHandle(
                        siteMapping,
                        WebBrowserManager.Allocate());

                    var container = new SiteSearchResumeContainer(resumeHandle);

                    _siteSearchResultContainers.Add(container);
                }
            }
        }

        public void Dispose()
        {
            foreach (var container in _siteSearchResultContainers)
            {
                container.Dispose();
            }
        }
    }
}
