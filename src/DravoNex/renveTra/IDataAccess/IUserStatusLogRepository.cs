/*
 * Declares a contract to write per-user status log entries tagged with a data point type, and to
 * list and delete stored entries.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    public interface IUserStatusLogRepository
    {
        void WriteStatusLog(DataPointTypeEnum clickType, string ItemValue, Guid userID);
        /// <summary>
        /// Overload that takes several item values in one call instead of a single one.
        /// </summary>
        void WriteStatusLog(DataPointTypeEnum clickType, string[] itemList, Guid userID);
        List<UserStatusLog> GetList(int topSize=-1, string where="");
        void Delete(List<UserStatusLog> lists);

    }
}
