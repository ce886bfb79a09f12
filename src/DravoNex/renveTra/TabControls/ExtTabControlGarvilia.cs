using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>
    /// Manages the pages of an ExtTabControl that show screens opened at run time: each page
    /// holds one control (kept in <see cref="CacheTabPageControlDic"/>), pages after the first
    /// ones get a close box, and tabs get <c>defaultItemWidth</c> pixels each. Subclasses paint
    /// the header and border through <see cref="OnHeadderAndBackgroundPaint"/> and
    /// <see cref="OnTabPageBorderPaint"/>.
    /// </summary>
    public class ExtTabControlGarvilia
    {
        private readonly int defaultItemWidth;
        private readonly int rightSpace;
        private bool added;

        public ExtTabControlGarvilia(ExtTabControl owner, int defaultItemWidth = 120, int rightSpace = 80)
        {
            Owner = owner;
            this.defaultItemWidth = defaultItemWidth;
            this.rightSpace = rightSpace;
            CacheTabPageControlDic = new Dictionary<TabPage, Control>();
        }

        public ExtTabControl Owner { get; private set; }

        /// <summary>The control each page added here holds.</summary>
        public Dictionary<TabPage, Control> CacheTabPageControlDic { get; private set; }

        /// <summary>Starts managing the owner: fixed tab width, painting hooks and page closing.</summary>
        public void Add()
        {
            if (added || Owner == null)
                return;
            added = true;
            Owner.SizeMode = TabSizeMode.Fixed;
            Owner.ItemSize = new Size(defaultItemWidth, System.Math.Max(Owner.ItemSize.Height, 24));
            Owner.PaintingHeaderAndBackground += (sender, e) => OnHeadderAndBackgroundPaint(e);
            Owner.PaintingTabPageBorder += (sender, e) => OnTabPageBorderPaint(e);
            Owner.TabPageClosed += (sender, e) =>
            {
                Control control;
                if (CacheTabPageControlDic.TryGetValue(e.ClosedTabPage, out control))
                {
                    CacheTabPageControlDic.Remove(e.ClosedTabPage);
                    control.Dispose();
                }
                e.ClosedTabPage.Dispose();
            };
            Owner.SizeChanged += (sender, e) => FitItemWidth();
            Owner.ControlAdded += (sender, e) => FitItemWidth();
            Owner.ControlRemoved += (sender, e) => FitItemWidth();
        }

        /// <summary>Shrinks the tabs when they would not fit beside the right space.</summary>
        private void FitItemWidth()
        {
            int count = System.Math.Max(1, Owner.TabCount);
            int room = Owner.Width - rightSpace - Owner.FirstTabPageLeft;
            int width = System.Math.Min(defaultItemWidth, System.Math.Max(40, room / count));
            if (Owner.ItemSize.Width != width)
                Owner.ItemSize = new Size(width, Owner.ItemSize.Height);
        }

        /// <summary>Opens <paramref name="control"/> on a new closable page with the given text and image, and selects it.</summary>
        public TabPage AddTabPage(Control control, string text, Image image)
        {
            TabPage page = new ExtTabPage(text);
            SetPageImage(page, image);
            if (control is Form)
            {
                Form form = (Form)control;
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            control.Visible = true;
            CacheTabPageControlDic[page] = control;
            Owner.VisibleCloseBoxTabPages.Add(new VisibleCloseBoxTabPage(text));
            Owner.TabPages.Add(page);
            Owner.SelectedExtTab = page;
            return page;
        }

        /// <summary>Opens <paramref name="control"/> on a new page of a report screen, with no image.</summary>
        public TabPage AddTabPageReport(Control control, string text)
        {
            return AddTabPage(control, text, null);
        }

        /// <summary>Changes the text and image of the page that holds <paramref name="control"/>.</summary>
        public void UpdateTabPageTextAndImage(Control control, string text, Image image)
        {
            foreach (KeyValuePair<TabPage, Control> item in CacheTabPageControlDic)
            {
                if (item.Value == control)
                {
                    foreach (VisibleCloseBoxTabPage box in Owner.VisibleCloseBoxTabPages)
                        if (box.TabPageText == item.Key.Text)
                            box.TabPageText = text;
                    item.Key.Text = text;
                    SetPageImage(item.Key, image);
                    Owner.Invalidate();
                    return;
                }
            }
        }

        private void SetPageImage(TabPage page, Image image)
        {
            if (image == null)
                return;
            if (Owner.ImageList == null)
                Owner.ImageList = new ImageList();
            Owner.ImageList.Images.Add(image);
            page.ImageIndex = Owner.ImageList.Images.Count - 1;
        }

        /// <summary>Paints the border around the page area; set Handled to replace the default border.</summary>
        protected virtual void OnTabPageBorderPaint(PaintTabPageBorderArgs e)
        {
        }

        /// <summary>Paints the background and header strip; set Handled to replace the default.</summary>
        protected virtual void OnHeadderAndBackgroundPaint(PaintHeaderAndBackgroundArgs e)
        {
        }
    }
}
