using System.Collections.Generic;
using DravoNex.renveTra.Entities.ResumeEntities;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// A stand-in for the client of the online HR service (the company's resume base, paged). The
    /// service is not rebuilt: a query returns no resumes, one empty page.
    /// </summary>
    public class HRService
    {
        public HRService()
        {
            DataBroker = new Dictionary<string, string>();
            PageIndex = 1;
        }

        /// <summary>Flags sent along with the next query (such as "CurrentPage").</summary>
        public Dictionary<string, string> DataBroker { get; private set; }

        public int PageCount { get; private set; }

        public int PageIndex { get; private set; }

        public int Total { get; private set; }

        public List<ResumeBaseEntity> GetPagerResumeBaseList(string queryKey, object companyId, object humanResourceId, int pageIndex, string state, string condition, string status)
        {
            PageIndex = pageIndex < 1 ? 1 : pageIndex;
            PageCount = 0;
            Total = 0;
            return new List<ResumeBaseEntity>();
        }
    }
}
