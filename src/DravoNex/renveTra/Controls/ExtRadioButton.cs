using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The radio button of the custom control set; it adds nothing its callers use to RadioButton.</summary>
    public class ExtRadioButton : RadioButton
    {
    }
}
