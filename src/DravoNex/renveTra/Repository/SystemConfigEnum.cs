/*
 * Declares one enum; LoginAccountInfo is zero, so it is the default value of SystemConfigEnum.
 */
using DravoNex.renveTra.Repository;

namespace DravoNex.renveTra.Repository
{
    public enum SystemConfigEnum
    {
        LoginAccountInfo = 0,
        System_ConfigInfo = 1,
    }
}
