using System.Windows.Forms;

namespace DravoNex.renveTra.AddinAccess.Controls
{
    /// <summary>
    /// 主程序的内容区：菜单类插件把自己的界面加入其中，并随它改变大小
    /// </summary>
    public class ContainerUc : UserControl
    {
        public ContainerUc()
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
