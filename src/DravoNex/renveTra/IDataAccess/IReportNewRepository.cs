/*
 * Data-access contract returning per-position recruitment status report rows for a time range.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IReportNewRepository
    {
        List<PositionRecruitStatusInfo> GetRecruitPositionReportInfo(DateTime BeginTime, DateTime EndTime);
    }
}
