/*
 * Declares three enums that hold explicit integer values and carry no behaviour.
 */
using DravoNex.renveTra.Common;
using System.Windows.Forms;
namespace DravoNex.renveTra.Common
{
    /// <summary>
    /// The numbering starts at 1, so default(PasswordSecurityType) is zero and matches no named
    /// member.
    /// </summary>
    public enum PasswordSecurityType
    {
        Number = 1,
        SmallChar = 2,
        BigChar = 3,
        Punctuation = 4,
        Medium = 5,
        High = 6,
    }
    public enum PasswordStrengthType
    {
        None = 0,
        Short = 1,
        Normal = 2,
        Long = 3,
    }
    public enum SystemTrayState
    {
        Normal = 0,
        Minimize = 1,
    }
}
