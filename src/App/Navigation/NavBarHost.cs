using System.Windows.Forms;
using App.NavBar.Data;
using BandButtons;

namespace App.Navigation
{
    internal class NavBarHost : Panel
    {
        public NavBarHost(string text, DravoNex.renveTra.Controls.ExtNavbars.ContentPanel contentPanel, NavBarState state) {
            BandButton button = new BandButton(text, state);
            Controls.Add(button);
            Controls.Add(contentPanel);
        }
    }
}

namespace App.NavBar.Data
{
    internal class NavBarState
    {
        public DravoNex.renveTra.Controls.ExtNavBar NavBar;
        public int Index;
        public NavBarState(DravoNex.renveTra.Controls.ExtNavBar navBar, int index) {
            NavBar = navBar;
            Index = index;
        }
    }
}
