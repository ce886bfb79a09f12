using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// 助手工具条窗体基类：无边框的条形窗体，按停靠边横放或竖放，背景由源背景图的左、中、右三段拼成，
    /// 工具条项画在背景上并由本窗体做鼠标命中、悬停、按下和点击；在空白处按住左键可拖动窗体。
    /// </summary>
    public class AssistantBaseForm : Form
    {
        /// <summary>
        /// 源背景图和背景重绘共用的锁
        /// </summary>
        protected static readonly object key = new object();

        /// <summary>
        /// 工具条项集合
        /// </summary>
        private readonly List<AssistantTooBarItemBase> toolBarItemCollection = new List<AssistantTooBarItemBase>();

        /// <summary>
        /// 停靠位置(窗体没有父容器，停靠只决定工具条的方向和外观)
        /// </summary>
        private DockStyle dock = DockStyle.Top;

        /// <summary>
        /// 工具条项名称提示
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>
        /// 按下左键的工具条项
        /// </summary>
        private AssistantTooBarItemBase downItem;

        /// <summary>
        /// 是否正在拖动窗体
        /// </summary>
        private bool isDragging;

        /// <summary>
        /// 拖动时鼠标相对窗体左上角的位置
        /// </summary>
        private Point dragOffset;

        /// <summary>
        /// 构造方法
        /// </summary>
        public AssistantBaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            BackgroundImageLayout = ImageLayout.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 工具条项集合
        /// </summary>
        public List<AssistantTooBarItemBase> ToolBarItemCollection
        {
            get { return toolBarItemCollection; }
        }

        /// <summary>
        /// 源背景图：左端 LeftImageSourceWidth 宽为左图，其后 1 像素为中间平铺图，右端 RightImageSourceWidth 宽为右图
        /// </summary>
        public Image SourceBackImage { get; set; }

        /// <summary>
        /// 工具条短边(厚度)
        /// </summary>
        public int AssistantShortWidth { get; set; }

        /// <summary>
        /// 工具条长边
        /// </summary>
        public int AssistantLongWidth { get; set; }

        /// <summary>
        /// 源背景图左图宽度
        /// </summary>
        public int LeftImageSourceWidth { get; set; }

        /// <summary>
        /// 源背景图右图宽度
        /// </summary>
        public int RightImageSourceWidth { get; set; }

        /// <summary>
        /// 工具提示框相对工具条项的左边距
        /// </summary>
        public int LeftMargin { get; set; }

        /// <summary>
        /// 获取或设置停靠位置：左右停靠时工具条竖放，其它横放；改变时重新排列工具条项并重绘背景
        /// </summary>
        public override DockStyle Dock
        {
            get
            {
                return dock;
            }
            set
            {
                if (dock != value)
                {
                    dock = value;
                    LayoutToolBar();
                }
            }
        }

        /// <summary>
        /// 按停靠方向设置窗体大小和工具条项位置
        /// </summary>
        private void LayoutToolBar()
        {
            ClientSize = dock == DockStyle.Left || dock == DockStyle.Right
                ? new Size(AssistantShortWidth, AssistantLongWidth)
                : new Size(AssistantLongWidth, AssistantShortWidth);
            int count = toolBarItemCollection.Count;
            for (int i = 0; i < count; i++)
            {
                AssistantTooBarItemBase item = toolBarItemCollection[i];
                Size iconSize = item.TooBarItemImage == null ? item.ClientRectangle.Size : item.TooBarItemImage.Size;
                item.ClientRectangle = new Rectangle(GetToolBarItemLocation(i, item.Size.Width, iconSize.Width, count), iconSize);
            }
            SetBackgroundImage();
        }

        /// <summary>
        /// 工具条项图标相对窗体的位置：沿长边每项占 width，图标在其中居中；短边方向居中
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="width">每项占的长度</param>
        /// <param name="iconWidth">图标宽度</param>
        /// <param name="allCount">总数</param>
        protected virtual Point GetToolBarItemLocation(int index, int width, int iconWidth, int allCount = -1)
        {
            int along = index * width + (width - iconWidth) / 2;
            int across = (AssistantShortWidth - iconWidth) / 2;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                return new Point(across, along);
            }
            return new Point(along, across);
        }

        /// <summary>
        /// 重绘背景图：左、中、右背景和全部工具条项画到一张窗体大小的图上
        /// </summary>
        protected virtual void SetBackgroundImage()
        {
            lock (key)
            {
                if (SourceBackImage == null || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                {
                    return;
                }
                Bitmap background = new Bitmap(ClientSize.Width, ClientSize.Height);
                using (Graphics graphics = Graphics.FromImage(background))
                {
                    OnPaintLeftBackgroundImage(graphics);
                    OnPaintCenterBackgroundImage(graphics);
                    OnPaintRightBackgroundImage(graphics);
                    foreach (AssistantTooBarItemBase item in toolBarItemCollection)
                    {
                        OnPaintToolBarItem(graphics, item);
                    }
                }
                Image old = BackgroundImage;
                BackgroundImage = background;
                if (old != null)
                {
                    old.Dispose();
                }
            }
        }

        /// <summary>
        /// 绘制菜单栏左位图
        /// </summary>
        protected virtual void OnPaintLeftBackgroundImage(Graphics graphics)
        {
        }

        /// <summary>
        /// 绘制菜单栏中位图
        /// </summary>
        protected virtual void OnPaintCenterBackgroundImage(Graphics graphics)
        {
        }

        /// <summary>
        /// 绘制菜单栏右位图
        /// </summary>
        protected virtual void OnPaintRightBackgroundImage(Graphics graphics)
        {
        }

        /// <summary>
        /// 绘制一个工具条项：选中、悬停、按下时先画底色，再画内容
        /// </summary>
        private void OnPaintToolBarItem(Graphics graphics, AssistantTooBarItemBase item)
        {
            int alpha = item.ToolBarItemMouseState == ControlState.Down ? 110
                : item.ToolBarItemMouseState == ControlState.Hot ? 70
                : item.Selected ? 50 : 0;
            if (alpha > 0 && item.Enabled)
            {
                Rectangle rec = item.ClientRectangle;
                rec.Inflate(3, 3);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, Color.White)))
                {
                    graphics.FillRectangle(brush, rec);
                }
            }
            OnPaintToolBarItemContent(graphics, item, item.ClientRectangle.Location);
        }

        /// <summary>
        /// 绘制工具条项内容(图标)
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        /// <param name="item">工具条项</param>
        /// <param name="iconLocation">图标位置</param>
        protected virtual void OnPaintToolBarItemContent(Graphics graphics, AssistantTooBarItemBase item, Point iconLocation)
        {
            if (item.TooBarItemImage == null)
            {
                return;
            }
            Rectangle rec = new Rectangle(iconLocation, item.TooBarItemImage.Size);
            if (item.Enabled)
            {
                graphics.DrawImage(item.TooBarItemImage, rec);
            }
            else
            {
                ControlPaint.DrawImageDisabled(graphics, item.TooBarItemImage, rec.X, rec.Y, Color.Transparent);
            }
        }

        /// <summary>
        /// 鼠标左键在空白处按下、拖动窗体后松开时调用(窗体可能已移动)
        /// </summary>
        protected virtual void OnWndProcLButtonDownMessage()
        {
        }

        /// <summary>
        /// 鼠标位置上的工具条项
        /// </summary>
        private AssistantTooBarItemBase GetItemAt(Point point)
        {
            foreach (AssistantTooBarItemBase item in toolBarItemCollection)
            {
                if (item.Enabled && item.ClientRectangle.Contains(point))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 鼠标按下：在工具条项上为按下状态，在空白处开始拖动窗体
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            downItem = GetItemAt(e.Location);
            if (downItem != null)
            {
                downItem.ToolBarItemMouseState = ControlState.Down;
            }
            else
            {
                isDragging = true;
                dragOffset = e.Location;
                Capture = true;
            }
        }

        /// <summary>
        /// 鼠标移动：拖动窗体，或更新工具条项的悬停状态
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isDragging)
            {
                Point cursor = Cursor.Position;
                Location = new Point(cursor.X - dragOffset.X, cursor.Y - dragOffset.Y);
                return;
            }
            AssistantTooBarItemBase hotItem = GetItemAt(e.Location);
            foreach (AssistantTooBarItemBase item in toolBarItemCollection)
            {
                if (item == hotItem)
                {
                    if (item.ToolBarItemMouseState == ControlState.Normal)
                    {
                        item.ToolBarItemMouseState = item == downItem ? ControlState.Down : ControlState.Hot;
                        toolTip.Show(item.TooBarItemName ?? string.Empty, this, item.ClientRectangle.X + LeftMargin, item.ClientRectangle.Bottom + LeftMargin);
                    }
                }
                else if (item.ToolBarItemMouseState != ControlState.Normal)
                {
                    item.ToolBarItemMouseState = ControlState.Normal;
                    toolTip.Hide(this);
                }
            }
        }

        /// <summary>
        /// 鼠标松开：结束拖动，或在按下的工具条项上松开时点击它
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (isDragging)
            {
                isDragging = false;
                Capture = false;
                OnWndProcLButtonDownMessage();
                return;
            }
            AssistantTooBarItemBase item = downItem;
            downItem = null;
            if (item != null)
            {
                // Down to Hot is a click (AssistantTooBarItemBase).
                item.ToolBarItemMouseState = item.ClientRectangle.Contains(e.Location) ? ControlState.Hot : ControlState.Normal;
            }
        }

        /// <summary>
        /// 鼠标离开：工具条项恢复普通状态
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (isDragging)
            {
                return;
            }
            toolTip.Hide(this);
            foreach (AssistantTooBarItemBase item in toolBarItemCollection)
            {
                item.ToolBarItemMouseState = ControlState.Normal;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
