/*
 * Builds a navigation band as a panel holding a caption button and a content panel. Each button
 * carries a tag that pairs its owning navigation bar with the band's index, and clicking the
 * button asks that bar to select the band with that index.
 */
using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtNavbars
{
    /// <summary>
    /// NavBarPanel的背景控件
    /// </summary>
    class BandPanel : Panel
    {
        public BandPanel(string caption, ContentPanel content, BandTagInfo bti)
        {

            // The button is added before the content, so it comes first in the panel's control
            // collection.
            BandButton bb=new BandButton(caption, bti);
            this.Controls.Add(bb);

            this.Controls.Add(content);

        }
    }

    /// <summary>
    /// band的其他信息
    /// </summary>
    class BandTagInfo
    {
        public ExtNavBar outlookBar;
        public int index;

        public BandTagInfo(ExtNavBar ob, int index)
        {
            outlookBar = ob;
            this.index = index;
        }

    }

    /// <summary>
    /// NavBarPanel的button控件，默认显示为灰色
    /// </summary>
    class BandButton : Button
    {
        private BandTagInfo bti;
        public BandButton(string caption, BandTagInfo bti)
        {
            this.Text = caption;
            this.FlatStyle = FlatStyle.Standard;
            this.Visible = true;
            this.bti = bti;
            this.Click += new EventHandler(SelectBand);


        }

        private void SelectBand(object sender, EventArgs e)
        {
            bti.outlookBar.SelectBand(bti.index);

        }
    }

}
