using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The base of the HR module's small dialogs: an ExtForm shown centred on its owner, without
    /// taskbar entry, maximize or minimize box.
    /// </summary>
    public class DialogBase : ExtForm
    {
        public DialogBase()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
