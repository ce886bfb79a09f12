using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A pager: first / previous / next / last links, "current/count" text and a page size list.
    /// <see cref="PageIndex"/> is zero-based (-1 for no page); the owner sets <see cref="PageCount"/>
    /// after each query. A user's move raises <see cref="PageIndexChanging"/> (cancelable), then
    /// <see cref="Paging"/> and <see cref="OnPageChanged"/>.
    /// </summary>
    public class PagerControl : UserControl
    {
        private int[] pageSizes = new int[] { 15, 30, 50 };
        private int pageSize = 15;
        private int pageIndex = -1;
        private int pageCount;
        private bool isCenter;
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private readonly LinkLabel lnkFirst = new LinkLabel();
        private readonly LinkLabel lnkPrev = new LinkLabel();
        private readonly LinkLabel lnkNext = new LinkLabel();
        private readonly LinkLabel lnkLast = new LinkLabel();
        private readonly Label lblPage = new Label();
        private readonly ComboBox cmbPageSize = new ComboBox();
        private bool updating;

        public PagerControl()
        {
            panel.FlowDirection = FlowDirection.LeftToRight;
            panel.WrapContents = false;
            panel.AutoSize = true;
            panel.BackColor = Color.Transparent;
            foreach (Label label in new Label[] { lnkFirst, lnkPrev, lblPage, lnkNext, lnkLast })
            {
                label.AutoSize = true;
                label.Margin = new Padding(4, 6, 4, 0);
                panel.Controls.Add(label);
            }
            lnkFirst.Text = "|<";
            lnkPrev.Text = "<";
            lnkNext.Text = ">";
            lnkLast.Text = ">|";
            cmbPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPageSize.Width = 50;
            cmbPageSize.Margin = new Padding(4, 2, 4, 0);
            panel.Controls.Add(cmbPageSize);
            Controls.Add(panel);
            lnkFirst.LinkClicked += (s, e) => MoveTo(0);
            lnkPrev.LinkClicked += (s, e) => MoveTo(pageIndex - 1);
            lnkNext.LinkClicked += (s, e) => MoveTo(pageIndex + 1);
            lnkLast.LinkClicked += (s, e) => MoveTo(pageCount - 1);
            cmbPageSize.SelectedIndexChanged += OnPageSizeSelected;
            FillPageSizes();
            UpdateView();
        }

        public event EventHandler<PagingEventArgs> Paging;
        public event EventHandler<PageIndexEventArgs> PageIndexChanging;
        public event EventHandler<PageSizeEventArgs> PageSizeChanged;
        public event Action<int> OnPageChanged;

        /// <summary>The sizes the page size list offers; the first becomes the page size.</summary>
        public int[] PageSizes
        {
            get { return pageSizes; }
            set
            {
                pageSizes = value ?? new int[0];
                if (pageSizes.Length > 0 && Array.IndexOf(pageSizes, pageSize) < 0)
                    pageSize = pageSizes[0];
                FillPageSizes();
            }
        }

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; FillPageSizes(); }
        }

        /// <summary>Zero-based index of the page shown; setting it only updates the view.</summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; UpdateView(); }
        }

        /// <summary>One-based number of the page shown.</summary>
        public int PageCurrent
        {
            get { return pageIndex + 1; }
            set { PageIndex = value - 1; }
        }

        /// <summary>Number of pages.</summary>
        public int PageCount
        {
            get { return pageCount; }
            set { pageCount = Math.Max(0, value); UpdateView(); }
        }

        public bool PageSizeVisible
        {
            get { return cmbPageSize.Visible; }
            set { cmbPageSize.Visible = value; }
        }

        public bool PageCountVisible
        {
            get { return lblPage.Visible; }
            set { lblPage.Visible = value; }
        }

        /// <summary>True centres the pager in the control, false keeps it at the right.</summary>
        public bool IsCenter
        {
            get { return isCenter; }
            set { isCenter = value; PlacePanel(); }
        }

        private void FillPageSizes()
        {
            updating = true;
            cmbPageSize.Items.Clear();
            foreach (int size in pageSizes)
                cmbPageSize.Items.Add(size);
            int index = Array.IndexOf(pageSizes, pageSize);
            cmbPageSize.SelectedIndex = index >= 0 ? index : (cmbPageSize.Items.Count > 0 ? 0 : -1);
            updating = false;
        }

        private void OnPageSizeSelected(object sender, EventArgs e)
        {
            if (updating || cmbPageSize.SelectedItem == null)
                return;
            pageSize = (int)cmbPageSize.SelectedItem;
            if (PageSizeChanged != null)
                PageSizeChanged(this, new PageSizeEventArgs(pageSize));
            MoveTo(0, true);
        }

        private void MoveTo(int index)
        {
            MoveTo(index, false);
        }

        private void MoveTo(int index, bool force)
        {
            if (pageCount <= 0 && !force)
                return;
            index = Math.Max(0, Math.Min(index, Math.Max(0, pageCount - 1)));
            if (index == pageIndex && !force)
                return;
            if (PageIndexChanging != null)
            {
                PageIndexEventArgs args = new PageIndexEventArgs(index);
                PageIndexChanging(this, args);
                if (args.Cancel)
                    return;
            }
            pageIndex = index;
            UpdateView();
            if (Paging != null)
                Paging(this, new PagingEventArgs(pageIndex, pageSize));
            if (OnPageChanged != null)
                OnPageChanged(pageIndex);
        }

        private void UpdateView()
        {
            lblPage.Text = (pageCount <= 0 ? 0 : pageIndex + 1) + "/" + pageCount;
            lnkFirst.Enabled = lnkPrev.Enabled = pageIndex > 0;
            lnkNext.Enabled = lnkLast.Enabled = pageIndex < pageCount - 1;
            PlacePanel();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlacePanel();
        }

        private void PlacePanel()
        {
            int x = isCenter ? (Width - panel.Width) / 2 : Width - panel.Width - Padding.Right;
            panel.Location = new Point(Math.Max(0, x), Math.Max(0, (Height - panel.Height) / 2));
        }
    }
}
