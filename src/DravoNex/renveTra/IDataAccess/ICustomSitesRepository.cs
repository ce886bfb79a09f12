/*
 * Data-access contract for custom sites: the whole site set is read and updated as one
 * CustomSiteResult, while each user's site links are listed, added and removed.
 */
using System;
using DravoNex.renveTra.Entities.Interactive;
using System.Collections.Generic;

namespace DravoNex.renveTra.IDataAccess
{
    public interface ICustomSitesRepository
    {
        void Update(CustomSiteResult sites);
        CustomSiteResult GetCustomSites();
        IList<CustomSiteUser> GetCustomSiteUser(Guid userid);
        bool AddCustomSiteUser(CustomSiteUser siteuser);
        bool DeleteSiteUser(Guid userid, int siteid);
    }
}
