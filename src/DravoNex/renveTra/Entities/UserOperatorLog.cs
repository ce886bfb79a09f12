using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 用户操作日志
    /// </summary>
    public class UserOperatorLog
    {
    }
}
