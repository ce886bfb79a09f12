using System;

using System.Windows.Forms;

using DravoNex.renveTra.Entities;

using DravoNex.renveTra.Controls.Render;

using System.Drawing;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// 控件菜单项。
    /// </summary>
    public class TagToolStripMenuItem : ToolStripMenuItem
    {
        #region 成员变量定义区...


        private bool isChecked;

        private bool isMouseDown;
        private ControlState controlState;
        private TagFalgs tagFalgs;
        #endregion

        #region 属性定义区...

        /// <summary>
        /// 控件的标记。
        /// </summary>
        public TagFalgs TagFalgs
        {
            get { return tagFalgs; }
            private set { tagFalgs = value; }
        }

        /// <summary>
        /// 是否选择。
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // Repeated assignment of the same value does not repaint.
                if (isChecked != value)
                {
                    isChecked = value;

                    Invalidate();
                }
            }
        }

        #endregion

        #region 构造函数定义区...

        /// <summary>
        /// 初始化 TagToolStripMenuItem 类的新实例。
        /// </summary>
        /// <param name="text">菜单项文本。</param>

        public TagToolStripMenuItem(string text):base(text)
        {
        }

        /// <summary>
        /// 初始化 TagToolStripMenuItem 类的新实例。
        /// </summary>
        /// <param name="text">菜单项文本。</param>
        /// <param name="image">菜单项图标。</param>
        public TagToolStripMenuItem(string text, Image image) : base(text, image)
        {
        }

        /// <summary>
        /// 初始化 TagToolStripMenuItem 类的新实例：标签名作文本，带其颜色图标和勾选状态。
        /// </summary>
        public TagToolStripMenuItem(Image image, TagFalgs tagFalgs, bool isChecked) : base(tagFalgs.TagFalgName, image)
        {
            TagFalgs = tagFalgs;
            IsChecked = isChecked;
        }

        #endregion 

        #region 重载函数定义区...

        /// <summary>
        /// 引发 System.Windows.Forms.Control.MouseMove 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 System.Windows.Forms.MouseEventArgs。</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);



            SetBackState(e.Location, MouseOperate.MouseMove);
        }

        /// <summary>
        /// 引发 System.Windows.Forms.Control.MouseDown 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 System.Windows.Forms.MouseEventArgs。</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // The flag is set before SetBackState so the state logic already sees the button as
            // held.
            isMouseDown = true;

            SetBackState(e.Location, MouseOperate.MouseDown);
        }

        /// <summary>
        /// 引发 System.Windows.Forms.Control.MouseUp 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 System.Windows.Forms.MouseEventArgs。</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // The flag is cleared before SetBackState so later moves resolve to Hover instead of
            // Press.
            isMouseDown = false;

            SetBackState(e.Location, MouseOperate.MouseUp);
        }

        /// <summary>
        /// 获取或设置控件的状态。
        /// </summary>
        public ControlState ControlState
        {
            get
            {
                return controlState;
            }
            private set
            {
                // Equal values are ignored, so a repeated Press never counts as a second press.
                if (controlState != value)
                {
                    if (controlState == ControlState.Press && value == ControlState.Hover)
                    {
                        controlState = value;

                        // A press followed by a return to hover is the only path that flips
                        // IsChecked; that setter then invalidates, so no second Invalidate is
                        // needed here.
                        IsChecked = !IsChecked;
                    }
                    else
                    {
                        controlState = value;

                        Invalidate();
                    }
                }
            } 
        }

        /// <summary>
        /// 设置控件背景状态。
        /// </summary>
        /// <param name="location">鼠标位置。</param>
        /// <param name="operate">鼠标操作方式。</param>
        private void SetBackState(Point location, MouseOperate operate)
        {
            if (ContentRectangle.Contains(location))
            {
                switch (operate)
                {
                    case MouseOperate.MouseMove:

                        // While the button is held, movement keeps the state at Press; once
                        // released, movement keeps it at Hover.
                        ControlState = isMouseDown ? ControlState.Press : ControlState.Hover;

                        break;
                    case MouseOperate.MouseDown:

                        ControlState = ControlState.Press;

                        break;
                    case MouseOperate.MouseUp:

                        // Mouse up inside the item moves Press to Hover, so the toggle
                        // happens on the click itself.
                        ControlState = ControlState.Hover;
                        
                        break;

                    // OnMouseLeave is not overridden here, so this branch is reached only if
                    // another caller passes MouseLeave.
                    case MouseOperate.MouseLeave:

                        ControlState = ControlState.Normal;

                        break;
                }
            }
            else
            {
                // Any event outside ContentRectangle resets to Normal, so pressing, leaving and
                // returning without a press does not toggle.
                ControlState = ControlState.Normal;
            }
        }

        #endregion 
    }
}
