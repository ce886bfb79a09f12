using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 管理员日志的类型
    /// </summary>
    public enum AdminLogType
    {
    }
}
