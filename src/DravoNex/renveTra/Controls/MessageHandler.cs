using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Handles one window message; it may change the message.</summary>
    public delegate void MessageHandler(ref Message m);
}
