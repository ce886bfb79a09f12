using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 用户日志的类型
    /// </summary>
    public enum UserLogType
    {
    }
}
