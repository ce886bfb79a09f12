/*
 * Declares a contract to record a click for a user and data point type, list stored click records,
 * and delete given ones.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    public interface IUserClickLogRepository
    {
        void WriteClickLog(DataPointTypeEnum clickType, Guid userID);
        List<UserClickLog> GetList(int topSize=-1,string where="");
        void Delete(List<UserClickLog> lists);

    }
}
