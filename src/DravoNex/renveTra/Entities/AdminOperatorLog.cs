using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 管理员操作日志
    /// </summary>
    public class AdminOperatorLog
    {
    }
}
