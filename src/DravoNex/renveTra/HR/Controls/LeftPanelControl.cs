/*
 * A navigation entry control that shows a shortened caption beside a delete icon, marks itself
 * when selected and passes clicks on to subscribers. The Text setter shortens long captions with
 * subString. Selected changes the background and the delete icon's visibility together. Clicks on
 * the label or on the control itself raise OnPanelClicked, while clicks on the icon raise
 * OnDeleteClicked.
 */
#region 引用
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Resources;
#endregion
namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 导航区控件
    /// </summary>
    public partial class LeftPanelControl : UserControl
    {
        #region 字段
        int _index;
        #endregion

        #region 属性

        /// <summary>
        /// 索引
        /// </summary>
        public int Index { get { return _index; } set { _index = value; } }

        /// <summary>
        /// 文本
        /// </summary>
        public new string Text
        {
            // Trim means a value set with surrounding spaces reads back without them, and a
            // shortened caption reads back with its ".." suffix.
            get { return textLabel.Text.Trim(); }
            set {
                // The test uses the system default code page's byte count, but the cut uses
                // subString's own width count. A null value throws here.
                if (Encoding.Default.GetByteCount(value) > 30)
                {
                    textLabel.Text = subString(value, 30) + "..";
                }
                else
                {
                    textLabel.Text = value;
                }
            }
        }
        /// <summary>
        /// 截取前N位文字，
        /// </summary>
        /// <param name="s">您要截取的字符串</param>
        /// <param name="l">截取前N位的位数</param>
        private string subString(string s, int l)
        {
            // Characters from 4E00 to 9FA5 count as width 2 and all others as 1. The loop stops
            // after the character that brings the width to l or more, and that character is kept.
            // For example, with l = 30, 29 ASCII letters followed by one such character give a
            // width of 31 and keep 30 chars.
            int len = 0;
            int tempAscii = 0;
            int firstChar = System.Convert.ToInt32("4e00", 16);
            int lastChar = System.Convert.ToInt32("9fa5", 16);
            int i;
            for (i = 0; i < s.Length; )
            {
                tempAscii = char.ConvertToUtf32(s, i);//把字段转化成ascii码
                // A surrogate pair advances by two, so Substring never splits a pair.
                i += tempAscii > 0xFFFF ? 2 : 1;
                if (tempAscii >= firstChar && tempAscii <= lastChar)
                {//如果在汉字ascii码范围内则占用俩个字符
                    len += 2;
                }
                else
                {
                    len += 1;//否则为一个字符
                }
                if (len >= l)//当超过最大字符数时，跳出
                    break;
            }
            return s.Substring(0, i);
        }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;

                if (_selected)
                {
                    this.BackColor = Color.White;

                    deleteBox.Visible = true;
                }
                else
                {
                    this.BackColor = Color.Transparent;

                    deleteBox.Visible = false;
                }
            }
        }
        bool _selected = false;
        #endregion

        #region 事件
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        public event EventHandler OnDeleteClicked;

        /// <summary>
        /// 面板点击事件
        /// </summary>
        public event EventHandler OnPanelClicked;
        #endregion

        #region 构造方法
        public LeftPanelControl()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because deleteBox does not exist before
            // then.
            DravoNex.renveTra.Controls.Util.ChangeBackGroundByMouseAct(deleteBox, ResV2.删除_缺省, ResV2.删除_鼠标经过, ResV2.删除_鼠标按下);

            _initFormStyle();
        }

        private void _initFormStyle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.DoubleBuffered = true;// 启用双缓冲
        }

        #endregion

        #region 事件处理函数

        private void deleteBox_Click(object sender, EventArgs e)
        {
            if (OnDeleteClicked != null)
            {
                // The sender is the delete box, not this control.
                OnDeleteClicked(sender, e);
            }
        }

        private void DockPanelControl_Click(object sender, EventArgs e)
        {
            if (OnPanelClicked != null)
            {
                // The sender is always this control, even when the click came from the label.
                OnPanelClicked(this, e);
            }
        }
        #endregion
    }
}
