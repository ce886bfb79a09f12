/*
 * One row of a selectable list, with a round option image, a label holding at most 9 characters,
 * and a 1-pixel divider. Selected switches the tint and the image, and Source carries any object
 * for the caller. Clicks on the row, image or label raise OnPanelClicked, and double clicks on the
 * image or label raise OnPanelDoubleClicked. Clicking does not change Selected, so subscribers
 * must set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DravoNex.renveTra.HR.Controls
{
    public partial class RowSelectControl : UserControl
    {
        private bool _Selected = false;
        /// <summary>
        /// 获取默认选中的图片
        /// </summary>
        public Image SelectImage
        {
            get { return Resources.ResV2.更改面试职位_列表圆选项选中_17x17; }
        }
        /// <summary>
        /// 获取没选中时的图片
        /// </summary>
        public Image UnSelectImage
        {
            get { return Resources.ResV2.更改面试职位_列表圆选项_17x17; }
        }

        private object _Source = null;
        public object Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        public string Text
        {
            get { return myLabel1.Text.Trim(); }
            // Longer values keep 9 characters plus "...", so 12 characters show as 12 (9 + 3), and
            // the getter returns the shortened form.
            set { myLabel1.Text = value.Length > 9 ? value.Substring(0, 9) + "..." : value; }
        }
        public bool Selected
        {
            get { return _Selected; }
            set
            {
                // Colours and image are set on every assignment, even an unchanged one, and the
                // image stays empty until Selected is first assigned.
                _Selected = value;
                if (_Selected)
                {
                    BackColor = Color.FromArgb(243, 250, 255);
                    myPictureBox1.Image = SelectImage;
                }
                else
                {
                    BackColor = Color.White;
                    myPictureBox1.Image = UnSelectImage;
                }

            }
        }


        public event EventHandler OnPanelClicked;
        public event EventHandler OnPanelDoubleClicked;


        public RowSelectControl()
        {
            InitializeComponent();
            SetCommonStyle();
        }

        private void SetCommonStyle()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true; 
        }

        private void Panel_Click(object sender, EventArgs e)
        {
            if (OnPanelClicked != null)
            {
                // Sends this control as sender, not the child that was clicked, so handlers can
                // cast it and read Source.
                OnPanelClicked(this, e);
            }
        }

        private void Panel_DoubleClick(object sender, EventArgs e)
        {
            if (OnPanelDoubleClicked != null)
            {
                // Same sender rule as the click.
                OnPanelDoubleClicked(this, e);
            }
        }
    }
}
