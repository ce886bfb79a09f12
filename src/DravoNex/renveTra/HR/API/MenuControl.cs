/*
 * Draws a vertical list of fixed-height menu items on a skinned panel and tracks hover and single
 * selection from mouse input. Items live in ContentMenuItems. GetMenuItemRect maps an index to a
 * strip MenuItemHeight pixels tall, and both painting in GraphicsControl and hit-testing in
 * GetCurrentMouseDoMenuData use it, so they always agree. OnMouseMove moves the Hover state
 * between unselected items, and OnMouseUp makes the clicked item the only selected one and raises
 * MenuItemClick when the selection changes. Each of these changes calls Invalidate to repaint.
 * Background and border colors come from SkinManager at construction and again on every
 * SkinChanged notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.SkinLoader;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 菜单控件
    /// </summary>
    public class MenuControl : ExtPanel
    {
        #region 字段

        /// <summary>
        /// 菜单项高度
        /// </summary>
        protected int menuItemHeight = 34;

        /// <summary>
        /// 菜单集合
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected List<MenuData> contentMenuItems;

        /// <summary>
        /// 常规字体
        /// </summary>
        private Font fontRegular;

        /// <summary>
        /// 粗体字体
        /// </summary>
        private Font fontBold;

        #endregion

        #region 属性

        /// <summary>
        /// 菜单项高度
        /// </summary>
        [Category("扩展属性"), DefaultValue(typeof(int), "34"), Description("菜单项高度")]
        public int MenuItemHeight
        {
            get { return menuItemHeight; }
            set
            {
                // Only a real change repaints, and the new height takes effect through
                // GetMenuItemRect, so drawing and hit-testing shift together. A height of 0 makes
                // every item rectangle empty, so no item can be hovered or clicked.
                if (menuItemHeight != value)
                {
                    menuItemHeight = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 菜单集合
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<MenuData> ContentMenuItems
        {
            get
            {
                // The list is created lazily so reads never return null and callers can add items
                // straight away.
                if (contentMenuItems == null)
                {
                    contentMenuItems = new List<MenuData>();
                }
                return contentMenuItems;
            }
            set
            {
                // Assigning null keeps the current list object and empties it rather than storing
                // null, so the getter's non-null result holds; any outside reference to that list
                // sees it cleared.
                if (value == null)
                {
                    if (contentMenuItems == null)
                    {
                        contentMenuItems = new List<MenuData>();
                    }
                    else
                    {
                        contentMenuItems.Clear();
                    }
                }
                else
                {
                    // The given list is stored by reference, so later Add or Remove calls on it
                    // change the menu directly; no repaint is requested here.
                    contentMenuItems = value;
                }
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 菜单项点击事件
        /// </summary>
        [Category("扩展事件"), Description("菜单项点击事件")]
        public event MenuItemClickEventHandler MenuItemClick
        {
            // Handlers are kept in the control's Events list under menuItemClickKey rather than in
            // a delegate field.
            add { base.Events.AddHandler(menuItemClickKey, value); }
            remove { base.Events.RemoveHandler(menuItemClickKey, value); }
        }

        /// <summary>
        /// One static key object identifies this event in every instance's Events list.
        /// </summary>
        static readonly object menuItemClickKey = new object();

        #endregion


        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public MenuControl()
        {
            // The regular font is used for unselected items and the bold font for the selected
            // item, as chosen in GraphicsControl.
            fontRegular = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            fontBold = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

            this.Width = 182;

            // Colors are applied once now, and OnSkinChanged applies them again after each
            // SkinChanged notification.
            this.LoadSkinBackGroundColor();
            SkinManager.Instance.SkinChanged += OnSkinChanged;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 皮肤改变时重新加载背景色
        /// </summary>
        /// <param name="e">事件发送者</param>
        /// <param name="o">参数</param>
        private void OnSkinChanged(object e, SkinChangedEventArgs o)
        {
            this.LoadSkinBackGroundColor();
        }

        /// <summary>
        /// 菜单项点击事件触发
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        protected virtual void OnMenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            // The combined delegate is read from Events and is null when nobody has subscribed, so
            // the event is invoked only when a handler exists.
            MenuItemClickEventHandler handler = base.Events[menuItemClickKey] as MenuItemClickEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing the handler from SkinManager.Instance means that publisher no longer holds
            // this control and no skin change reaches it after disposal.
            SkinManager.Instance.SkinChanged -= OnSkinChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // current is null when the pointer is outside the client area or below the last item.
            MenuData current = GetCurrentMouseDoMenuData(e.Location);
            bool update = false;

            if (current != null)
            {
                foreach (MenuData md in this.ContentMenuItems)
                {
                    // Only unselected items lose Hover here; the selected item (IsAvailableState
                    // true) keeps its state and skin.
                    if (current != md)
                    {
                        if (md.CurrentControlState == ControlState.Hover && md.IsAvailableState == false)
                        {
                            md.CurrentControlState = ControlState.Normal;
                            update = true;
                        }
                    }
                }

                // A selected item never takes Hover, and an item already in Hover is left alone,
                // so moving within one item causes no repaint.
                if (current.IsAvailableState == false && current.CurrentControlState != ControlState.Hover)
                {
                    current.CurrentControlState = ControlState.Hover;
                    update = true;
                }
                if (update == true)
                {
                    Invalidate();
                }
            }
            else
            {
                // When the pointer is over no item, only the first item found in Hover is reset to
                // Normal.
                MenuData md = this.ContentMenuItems.Where(o => o.CurrentControlState == ControlState.Hover).FirstOrDefault();
                if (md != null)
                {
                    md.CurrentControlState = ControlState.Normal;
                    Invalidate();
                }
            }
            // The hand cursor shows over any item, including the selected one.
            this.Cursor = (current == null ? Cursors.Default : Cursors.Hand);
        }

        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Releasing any mouse button over an item selects it, because e.Button is not checked.
            MenuData current = GetCurrentMouseDoMenuData(e.Location);
            if (current != null)
            {
                bool update = false, raise = false;

                foreach (MenuData md in ContentMenuItems)
                {
                    // Every other selected item is reset to Normal and unselected, so at most one
                    // item stays selected.
                    if (current != md)
                    {
                        if (md.IsAvailableState == true)
                        {
                            md.CurrentControlState = ControlState.Normal;
                            md.IsAvailableState = false;
                            update = true;
                        }
                    }
                }
                // Clicking the already selected item changes nothing and raises no event.
                if (current.IsAvailableState == false)
                {
                    // Down plus IsAvailableState makes MenuData.CurrentSkin return AvailableState,
                    // and makes GraphicsControl use the bold font and SelectTitleImage.
                    current.CurrentControlState = ControlState.Down;
                    current.IsAvailableState = true;
                    update = true;
                    raise = true;
                }
                if (update == true)
                {
                    this.Invalidate();
                }

                // The event is raised after the repaint is requested, with this control as sender
                // and the newly selected item in the arguments.
                if (raise == true)
                {
                    OnMenuItemClick(this, new MenuItemClickEventArgs(current));
                }
            }
        }

        /// <summary>
        /// 根据坐标获取鼠标点所在的菜单
        /// </summary>
        /// <param name="mousePoint">坐标点</param>
        /// <returns>菜单</returns>
        protected MenuData GetCurrentMouseDoMenuData(Point mousePoint)
        {
            // Points outside the client area are rejected first, including the one-pixel strip on
            // the left and top where GetMenuItemRect rectangles extend past the client edge.
            if (this.ClientRectangle.Contains(mousePoint) == false)
            {
                return null;
            }

            // The scan runs in list order and the first rectangle containing the point wins. For
            // example, with MenuItemHeight 34 a point at y = 70 falls in index 2, whose rectangle
            // spans y 67 to 100.
            for (int i = 0; i < this.ContentMenuItems.Count; i++)
            {
                Rectangle rect = GetMenuItemRect(i);
                if (rect.Contains(mousePoint) == true)
                {
                    return ContentMenuItems[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 加载皮肤背景色
        /// </summary>
        public void LoadSkinBackGroundColor()
        {
            // In the designer the colors come from SkinManager.DesignModeSkin instead of the
            // current skin mapping.
            if (base.DesignMode)
            {
                BackColor = SkinManager.DesignModeSkin.FormSkin.BaseColor.Value;
                this.BorderColor = SkinManager.DesignModeSkin.DefaultBorder.ColorMappings.First().Value;
                // The first DefaultBorder color mapping becomes the outer border and the second
                // the inner border; fewer than two mappings makes ToList()[1] throw.
                this.InnerBorderColor = SkinManager.DesignModeSkin.DefaultBorder.ColorMappings.ToList()[1].Value;
            }
            else
            {
                BackColor = SkinManager.Instance.CurrentSKinMapping.FormSkin.BaseColor.Value;
                this.BorderColor = SkinManager.Instance.CurrentSKinMapping.DefaultBorder.ColorMappings.First().Value;
                this.InnerBorderColor = SkinManager.Instance.CurrentSKinMapping.DefaultBorder.ColorMappings.ToList()[1].Value;
            }
            // Both background colors are set to BackColor, so they match the skin's base color.
            this.BackgroundColor1 = this.BackColor;
            this.BackgroundColor2 = this.BackColor;
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        protected override void GraphicsControl(Graphics graphics)
        {
            base.GraphicsControl(graphics);

            // Image size and padding are reset for each item because only items with a
            // DefaultTitleImage reserve room for an icon.
            MenuData menuData = null;
            int titleImagePadding = 0;
            Size imageSize = new Size();

            for (int i = 0; i < this.ContentMenuItems.Count; i++)
            {
                titleImagePadding = 0;
                imageSize = new Size();

                menuData = this.ContentMenuItems[i];
                Rectangle rect = GetMenuItemRect(i);

                // Each item is filled with its current state's gradient at 90 degrees. It then
                // gets two bottom lines, with the inner border one pixel above the outer border.
                using (Brush brush = menuData.CurrentSkin.BackgroundLineBrush.CreateGradientBrush(rect, 90F))
                {
                    graphics.FillRectangle(brush, rect);
                }

                if (menuData.CurrentSkin.InnerBorderColor != null)
                {
                    using (Pen pen = new Pen(menuData.CurrentSkin.InnerBorderColor.Value))
                    {
                        graphics.DrawLine(pen, new Point(rect.X, rect.Bottom - 1), new Point(rect.Right, rect.Bottom - 1));
                    }
                }

                if (menuData.CurrentSkin.BorderColor != null)
                {
                    using (Pen pen = new Pen(menuData.CurrentSkin.BorderColor.Value))
                    {
                        graphics.DrawLine(pen, new Point(rect.X, rect.Bottom), new Point(rect.Right, rect.Bottom));
                    }
                }

                if (menuData.DefaultTitleImage != null)
                {
                    titleImagePadding = 10;
                    imageSize.Width = 16;
                    imageSize.Height = 16;
                    // A selected item shows SelectTitleImage and falls back to DefaultTitleImage
                    // when that is unset. No icon is drawn when DefaultTitleImage is null, even if
                    // SelectTitleImage is set.
                    Image image = menuData.IsAvailableState == true ? menuData.SelectTitleImage : menuData.DefaultTitleImage;
                    if (image == null)
                    {
                        image = menuData.DefaultTitleImage;
                    }
                    // The icon sits 20 pixels from the left and is centered vertically: with
                    // height 34 the top offset is (34 - 16) / 2 = 9.
                    graphics.DrawImage(image, rect.X + 20, rect.Y + (int)((menuItemHeight - imageSize.Height) / 2), imageSize.Width, imageSize.Height);
                }

                // Text starts after the icon, 16 + 10 + 20 = 46 pixels in with an icon or 20
                // without, and the width shrinks by the same amount.
                rect = new Rectangle(rect.X + imageSize.Width + titleImagePadding + 20, rect.Y, rect.Width - imageSize.Width - titleImagePadding - 20, rect.Height);
                TextRenderer.DrawText(graphics, menuData.ContentText, menuData.IsAvailableState == true ? this.fontBold : this.fontRegular, rect, menuData.CurrentSkin.ForeColor.Value, TextFormatFlags.VerticalCenter);
            }

            // The area below the last item is filled separately. For example, client height 300
            // with 5 items of 34 gives a strip starting at y = -1 + 170 = 169 and 302 - 170 = 132
            // pixels high.
            Rectangle clientRect = ClientRectangle;
            clientRect.Inflate(1, 1);
            clientRect = new Rectangle(clientRect.X, clientRect.Y + ContentMenuItems.Count * MenuItemHeight, clientRect.Width, clientRect.Height - (ContentMenuItems.Count) * MenuItemHeight);
            using (SolidBrush brush = new SolidBrush(ColorMapping.GetInstance("menuitem", "splitbrush", 0.88F, 0F).Value))
            {
                graphics.FillRectangle(brush, clientRect);
            }
        }

        /// <summary>
        /// 获取菜单显示区域
        /// </summary>
        /// <param name="index">索引位置</param>
        /// <returns>显示区域</returns>
        protected Rectangle GetMenuItemRect(int index)
        {
            // The client area grows by one pixel on each side and the width is cut back by 2, so
            // each strip starts at x -1, one pixel above the client top, and spans the client
            // width. For example, width 182 and index 2 give (-1, 67, 182, 34).
            Rectangle menuArea = ClientRectangle;
            menuArea.Inflate(1, 1);

            return new Rectangle(menuArea.X, menuArea.Y + index * MenuItemHeight, menuArea.Width - 2, MenuItemHeight);
        }

        #endregion
    }
}
