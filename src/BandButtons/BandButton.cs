/*
 * A Windows Forms button that, when clicked, asks the NavBar held in its NavBarState to select the
 * band at that state's Index.
 */
using System;
using System.Windows.Forms;
using App.NavBar.Data;

namespace BandButtons
{
    internal class BandButton : Button
    {
        /// <summary>
        /// Holds both the bar to notify and the band index; it is set once in the constructor.
        /// </summary>
        NavBarState state;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BandButton(string text, NavBarState state)
        {
            Text = text;
            FlatStyle = FlatStyle.Standard;
            Visible = true;
            this.state = state;
            Click += new EventHandler(HandleClick);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void HandleClick(object sender, EventArgs e)
        {
            // Index is read on each click, not captured when the button is built.
            state.NavBar.SelectBand(state.Index);
        }
    }
}
