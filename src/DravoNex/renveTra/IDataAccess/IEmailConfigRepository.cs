/*
 * Data-access contract for email configurations, read one at a time by mail type or all at once.
 */
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IEmailConfigRepository
    {
      EmailConfig GetByMailType(string mailType); 
      IList<EmailConfig> GetEmailConfigs();
    }
}
