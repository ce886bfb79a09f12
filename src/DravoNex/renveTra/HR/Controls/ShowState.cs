using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// Notice kinds shown by the tool strip. Default is -1 so it stays apart from the real notices,
    /// which count up from Invite = 1.
    /// </summary>
    public enum ShowState
    {
        Default = -1,
        Invite = 1,     //面试邀请
        Interview,      //面试通知
        Employ,         //录用通知
        Eliminate,      //淘汰通知
        NotComplete,    //职位未进行通知
        Custom          //自定义通知
    }
}
