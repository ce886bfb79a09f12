/*
 * Three level icon kinds, Sun, Moon and Star, valued 0 to 2.
 */
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    public enum LevelIconType
    {
        Sun,
        Moon,
        Star
    }
}
