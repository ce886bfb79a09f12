/*
 * Shows a dismissible reminder banner painted into an ExtForm's free toolbar area, with up to
 * three text lines, a close button and a "do not emphasize again" checkbox. Add builds an instance
 * whose remind-type setter loads that type's text and checks the current user's saved settings to
 * decide visibility; Render then hooks painting and mouse events on the form, but only if the
 * banner is visible. The mouse move and down handlers track hover and press state of the two hit
 * areas, mouse up toggles the checkbox or closes the banner, and the paint handler lays everything
 * out with the same rectangle helpers. Closing with the checkbox ticked unhooks every handler and
 * records the type under the user's settings, so later instances for that type stay hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Controls;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
using System.ComponentModel;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using System.Collections;
using DravoNex.renveTra.Controls.FormExt;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The constructor is private and Add returns nothing, so the form's event subscriptions are
    /// the only references to an instance.
    /// </summary>
    public class ToolBarRemindBox
    {
        /// <summary>
        /// Resolved lazily from Utilities.Container on the first settings read or write.
        /// </summary>
        private ISettingRepository irepository;
        private ToolBarRemindType toolBarRemindType = ToolBarRemindType.HRBase;
        /// <summary>
        /// Supplies the ';'-separated reminder text for each remind type, read in the
        /// ToolBarRemindType setter.
        /// </summary>
        private EnumRemark<ToolBarRemindType> _remarks = new EnumRemark<ToolBarRemindType>();
        /// <summary>
        /// The three titles are drawn top to bottom in 20-pixel rows and stay empty until the type
        /// setter fills them.
        /// </summary>
        private string title1 = string.Empty;
        private string title2 = string.Empty;
        private string title3 = string.Empty;
        private ExtForm form;
        /// <summary>
        /// A 3-pixel inset used by the text rows and by both hit rectangles.
        /// </summary>
        private Padding buttonPadding = new Padding(3, 3, 3, 3);
        private Color textColor = Color.FromArgb(102, 102, 102);
        /// <summary>
        /// Its width and height fix the size of the painted banner.
        /// </summary>
        private Image backGroundImage = ResV2.设置成功提示_224x65;
        /// <summary>
        /// Settings key under which dismissed remind types are stored for each user.
        /// </summary>
        private const string EnterTitleControl = "EnterTitleControl";
        /// <summary>
        /// 按钮状态
        /// </summary>
        private ControlState closeBtnState;
        /// <summary>
        /// Hover and press state of the checkbox area, updated by the mouse handlers in the same
        /// way as closeBtnState.
        /// </summary>
        private ControlState pinnedBtnState;
        /// <summary>
        /// 是否保持提醒（未勾选“不再强调显示”）
        /// </summary>
        private bool pinned = true;
        /// <summary>
        /// 引导指引是否显示
        /// </summary>
        private bool visible = false;
        /// <summary>
        /// 引导指引的字体
        /// </summary>
        private Font textFont = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        #region Properties
        /// <summary>
        /// 显示控制 
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            // Only sets the flag; it does not subscribe, unsubscribe or repaint.
            set { visible = value; }
        }
        /// <summary>
        /// 引导提示的类型
        /// </summary>
        public ToolBarRemindType ToolBarRemindType
        {
            get
            {
                return toolBarRemindType;
            }
            set
            {
                toolBarRemindType = value;
                //得到对应的提示文字
                string strText = _remarks.GetText(toolBarRemindType);
                // For example, "a;;b;c" gives ["a","b","c"] because empty entries are dropped; any
                // part beyond the third is ignored.
                string[] array = strText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Each assignment is guarded, so text with fewer parts leaves the remaining titles
                // as they were (empty on first use).
                if (array.Length > 2)
                    this.title3 = array[2];
                if (array.Length > 1)
                    this.title2 = array[1];
                if (array.Length > 0)
                    this.title1 = array[0];
                // Runs on every type change, so setting the type also resets Visible and pinned
                // from the stored settings.
                searchUnVisible();
            }
        }

        #endregion
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="form"></param>
        private ToolBarRemindBox(ExtForm form, ToolBarRemindType _toolBarRemindType)
        {
            this.form = form;
            // Goes through the property so the titles and visibility are set before Add calls
            // Render.
            this.ToolBarRemindType = _toolBarRemindType;
        }
        /// <summary>
        /// 订阅绘制与鼠标事件
        /// </summary>
        private void Render()
        {
            // If the type was already dismissed, nothing is hooked and the banner neither paints
            // nor reacts on this form.
            if (Visible)
            {
                form.ToolBarPainting += new ExtFormToolBarPaintingEvent(form_ToolBarPainting);
                form.MouseUp += new MouseEventHandler(MouseHandler);
                form.MouseMove += new MouseEventHandler(MouseMoveHandler);
                form.MouseDown += new MouseEventHandler(MouseDownHandler);
                // Marks the free toolbar area as in use; the paint handler draws only while this
                // flag is true.
                form.ControlBoxItems.IsToolBarFreeRectForControl = true;
                // Keeps that flag in step with later toolbar type changes.
                form.ControlBoxItems.ToolBarTypeChanged += new ToolBarTypeEventHandler(ControlBoxItems_ToolBarTypeChanged);
            }
        }
        #region Show
        /// <summary>
        /// 提醒的显示方法
        /// </summary>
        /// <param name="form">client form</param>
        /// <param name="_toolBarRemindType">显示来源类型</param>
        public static void Add(ExtForm form, ToolBarRemindType _toolBarRemindType)
        {
            ToolBarRemindBox remindBox = new ToolBarRemindBox(form, _toolBarRemindType);
            // Render reads Visible, so it must run after the constructor has queried the settings.
            remindBox.Render();
        }
        void MouseDownHandler(object sender, MouseEventArgs e)
        {
            Rectangle rect = form.ControlBoxItems.ToolBarFreeRect;
            Rectangle cusHandlerRect = GetCusHandlerCheckBoxRect(rect);
            // Uses the current cursor position converted to form coordinates rather than the
            // event's own location.
            Point mouseLocation = form.PointToClient(Control.MousePosition);
            if (Visible)
            {
                // Outside the free area both button states are left unchanged.
                if (rect.Contains(mouseLocation))
                {
                    if (cusHandlerRect.Contains(mouseLocation))
                    {
                        if (closeBtnState != ControlState.MouseDown)
                        {
                            closeBtnState = ControlState.MouseDown;
                            form.Invalidate(GetCusHandlerCheckBoxRect(rect));
                        }
                    }
                    else
                    {
                        if (closeBtnState != ControlState.Normal)
                        {
                            closeBtnState = ControlState.Normal;
                            form.Invalidate(GetCusHandlerCheckBoxRect(rect));
                        }

                    }

                    //复选框
                    cusHandlerRect = GetCheckBoxRect(rect);
                    if (cusHandlerRect.Contains(mouseLocation))
                    {
                        if (pinnedBtnState != ControlState.MouseDown)
                        {
                            pinnedBtnState = ControlState.MouseDown;
                            form.Invalidate(cusHandlerRect);
                        }
                    }
                    else
                    {
                        if (pinnedBtnState != ControlState.Normal)
                        {
                            pinnedBtnState = ControlState.Normal;
                            form.Invalidate(cusHandlerRect);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Mirrors MouseDownHandler but sets MouseOver; each state change invalidates only the
        /// affected square instead of the whole banner.
        /// </summary>
        void MouseMoveHandler(object sender, MouseEventArgs e)
        {
            Rectangle rect = form.ControlBoxItems.ToolBarFreeRect;
            Rectangle cusHandlerRect = GetCusHandlerCheckBoxRect(rect);
            Point mouseLocation = form.PointToClient(Control.MousePosition);
            if (Visible)
            {
                if (rect.Contains(mouseLocation))
                {
                    if (cusHandlerRect.Contains(mouseLocation))
                    {
                        if (closeBtnState != ControlState.MouseOver)
                        {
                            closeBtnState = ControlState.MouseOver;
                            form.Invalidate(GetCusHandlerCheckBoxRect(rect));
                        }
                    }
                    else
                    {
                        if (closeBtnState != ControlState.Normal)
                        {
                            closeBtnState = ControlState.Normal;
                            form.Invalidate(GetCusHandlerCheckBoxRect(rect));
                        }

                    }

                    //复选框
                    cusHandlerRect = GetCheckBoxRect(rect);
                    if (cusHandlerRect.Contains(mouseLocation))
                    {
                        if (pinnedBtnState != ControlState.MouseOver)
                        {
                            pinnedBtnState = ControlState.MouseOver;
                            form.Invalidate(cusHandlerRect);
                        }
                    }
                    else
                    {
                        if (pinnedBtnState != ControlState.Normal)
                        {
                            pinnedBtnState = ControlState.Normal;
                            form.Invalidate(cusHandlerRect);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 关闭按钮的矩形
        /// </summary>
        /// <param name="rectangle"></param>
        /// <returns></returns>
        private Rectangle GetCusHandlerCheckBoxRect(Rectangle rectangle)
        {
            Rectangle cusHandlerRec = rectangle;
            // An empty rectangle falls back to the form's current free toolbar rectangle.
            if (cusHandlerRec == Rectangle.Empty)
            {
                cusHandlerRec = form.ControlBoxItems.ToolBarFreeRect;
            }
            // A 16x16 square 34 pixels in from the right edge; for a rect with Right 500 and Y 0
            // this gives (466, 3, 16, 16).
            cusHandlerRec = new Rectangle(cusHandlerRec.Right - buttonPadding.Right - 16 - 15, buttonPadding.Top + cusHandlerRec.Y, 16, 16);
            return cusHandlerRec;
        }

        /// <summary>
        /// 复选框的矩形
        /// </summary>
        /// <param name="rectangle"></param>
        /// <returns></returns>
        private Rectangle GetCheckBoxRect(Rectangle rectangle)
        {
            Rectangle cusHandlerRec = rectangle;
            if (cusHandlerRec == Rectangle.Empty)
            {
                cusHandlerRec = form.ControlBoxItems.ToolBarFreeRect;
            }
            // A 13x13 square 86 pixels in from the right and 43 down; for Right 500 and Y 0 this
            // gives (414, 43, 13, 13), clear of the close button.
            cusHandlerRec = new Rectangle(cusHandlerRec.Right - buttonPadding.Right - 13 - 70, buttonPadding.Top + cusHandlerRec.Y + 40, 13, 13);
            return cusHandlerRec;
        }

        /// <summary>
        /// Mouse-up handler: a release on the checkbox flips pinned, and a release on the close
        /// button hides the banner.
        /// </summary>
        void MouseHandler(object sender, MouseEventArgs e)
        {
            Rectangle rect = form.ControlBoxItems.ToolBarFreeRect;
            Rectangle cusHandlerRect = GetCheckBoxRect(rect);
            Point mouseLocation = form.PointToClient(Control.MousePosition);

            // Tested before the close button; the two squares do not overlap, so one release acts
            // on at most one of them.
            if (Visible && cusHandlerRect.Contains(mouseLocation))//复选框
            {
                pinned = !pinned;
                form.Invalidate(cusHandlerRect);
            }

            cusHandlerRect = GetCusHandlerCheckBoxRect(rect);
            if (Visible && cusHandlerRect.Contains(mouseLocation))
            {
                // While pinned is true (box unticked), the handlers stay hooked and nothing is
                // saved, so the banner is only hidden until a new instance is created.
                if (!pinned)
                {
                    // Removing with fresh delegate instances works because delegate equality
                    // compares the target object and the method.
                    form.ToolBarPainting -= new ExtFormToolBarPaintingEvent(form_ToolBarPainting);
                    form.MouseUp -= new MouseEventHandler(MouseHandler);
                    form.MouseMove -= new MouseEventHandler(MouseMoveHandler);
                    form.MouseDown -= new MouseEventHandler(MouseDownHandler);
                    //将关闭时间插入数据库
                    InsertSetToLocal();
                }
                // Hidden in both branches; the paint handler and mouse handlers all check Visible.
                Visible = false;
                form.Invalidate(form.ControlBoxItems.ToolBarFreeRect);
            }
        }

        void form_ToolBarPainting(object sender, PaintEventArgs e)
        {
            // Draws only while visible and while the free area is assigned to this banner, which
            // the toolbar-type handler limits to the HR toolbar.
            if (Visible && form.ControlBoxItems.IsToolBarFreeRectForControl)
            {
                Rectangle paintRect = e.ClipRectangle;
                // Anchors the banner to the clip rectangle's right edge, sized to the image; with
                // a clip Right of 800 and an image width of W, X becomes 800 - W.
                paintRect.X = paintRect.Right - backGroundImage.Width;
                paintRect.Width = backGroundImage.Width;
                paintRect.Height = backGroundImage.Height;
                // Reports the area actually occupied back to the form's control box.
                form.ControlBoxItems.RealToolBarRectUseByForm = paintRect;

                using (TextureBrush background = new TextureBrush(backGroundImage))
                {
                    // Shifts the texture origin to the banner's corner so the image starts there
                    // instead of tiling from the form origin.
                    background.TranslateTransform(paintRect.X, paintRect.Y);
                    e.Graphics.FillRectangle(background, paintRect);
                }





                #region 绘制文字
                // First text row, inset by the padding and 20 pixels tall; the next two rows
                // follow at Y+23 and Y+43 relative to the banner top.
                Rectangle r = new Rectangle(paintRect.X + buttonPadding.Left, paintRect.Y + buttonPadding.Top, paintRect.Width - buttonPadding.Right - buttonPadding.Left , 20);
                TextRenderer.DrawText(e.Graphics, title1, textFont, r, textColor, TextFormatFlags.VerticalCenter);

                r = new Rectangle(r.X, r.Y + 20, r.Width, r.Height);
                TextRenderer.DrawText(e.Graphics, title2, textFont, r, textColor, TextFormatFlags.VerticalCenter);


                r = new Rectangle(r.X, r.Y + 20, r.Width, r.Height);
                TextRenderer.DrawText(e.Graphics, title3, textFont, r, textColor, TextFormatFlags.VerticalCenter);
                #endregion

                //关闭按钮
                #region 关闭按钮

                using (TextureBrush bruncebtn = new TextureBrush(closeBtnState == ControlState.MouseOver ? ResV2.删除_鼠标经过 : ResV2.删除_缺省))
                {
                    // Uses the same layout helper as the hit test, here fed with the clip
                    // rectangle; only MouseOver selects the hover image, and MouseDown draws the
                    // default one.
                    r = GetCusHandlerCheckBoxRect(e.ClipRectangle);

                    bruncebtn.TranslateTransform(r.X, r.Y);
                    e.Graphics.FillRectangle(bruncebtn, r);
                }
                #endregion
                //复选框
                #region 设置最佳状态
                r = GetCheckBoxRect(e.ClipRectangle);
                // The box is drawn ticked when pinned is false, meaning the next close will be
                // saved permanently.
                this.DrawCheckbox(e.Graphics, r, !this.pinned);
                // The label starts 3 pixels right of the box and is 67 pixels wide, matching the
                // 70-pixel gap left in GetCheckBoxRect.
                r = new Rectangle(r.Right + 3, r.Y, 67, r.Height);
                TextRenderer.DrawText(e.Graphics,"不再强调显示",textFont, r, textColor, TextFormatFlags.VerticalCenter);
                #endregion
            }
        }

        private void DrawCheckbox(Graphics g, Rectangle rect, bool isChecked)
        {
            int lineWidth = 1;
            DrawCheckboxImage(g, rect, isChecked);
            DrawCheckboxBorder(g, rect, lineWidth);
        }
        private void DrawCheckboxImage(Graphics g, Rectangle rect, bool isChecked)
        {
            if (!isChecked)
            {
                return;
            }
            // The tick image is drawn 2 pixels up and to the left of the box's corner.
            Point ptCheckbox = new Point(rect.X - 2, rect.Y - 2);
            g.DrawImage(SelectedImage, ptCheckbox);
        }
        private void DrawCheckboxBorder(Graphics g, Rectangle rect, int lineWidth)
        {
            // The border style follows closeBtnState: Normal gives the 1-pixel border, and any
            // other state gives the 2-pixel highlight.
            if (closeBtnState == ControlState.Normal)
            {
                DrawNormalCheckboxBorder(g, rect, lineWidth);
                return;
            }

            DrawMouseEnterCheckboxBorder(g, rect, lineWidth);

        }
        private void DrawNormalCheckboxBorder(Graphics g, Rectangle rect, int lineWidth)
        {
            SolidBrush cbBorderBrush = new SolidBrush(CheckBoxBorderColor);
            Pen cbBorderPen = new Pen(cbBorderBrush, lineWidth);
            g.DrawRectangle(cbBorderPen, rect);
            cbBorderPen.Dispose();
            cbBorderBrush.Dispose();
        }
        private void DrawMouseEnterCheckboxBorder(Graphics g, Rectangle rect, int lineWidth)
        {
            int cbBorderLineWidth = 2;
            int cbBorderX = rect.X;
            int cbBorderY = rect.Y;
            int cbBorderWidth = rect.Width;
            int cbBorderHeight = rect.Height;
            SolidBrush cbBorderBrush = new SolidBrush(MouseEnterBorderColor);
            Pen cbBorderPen = new Pen(cbBorderBrush, cbBorderLineWidth);
            g.DrawRectangle(cbBorderPen, cbBorderX, cbBorderY, cbBorderWidth, cbBorderHeight);
            cbBorderPen.Dispose();
            cbBorderBrush.Dispose();
        }        
        private void searchUnVisible()
        {
            //查询此用户此类别的设置记录
            if (irepository == null)
            {
                // Same lazy resolution as in InsertSetToLocal; whichever method runs first creates
                // the repository.
                irepository = Utilities.Container.Default.Resolve<ISettingRepository>();
            }
            //还是需要检查包含此key
            IDictionary<string, string> dic = irepository.Load(SystemInfo.CurrentUser, EnterTitleControl);
            // Only the presence of the key counts, and the stored timestamp is not read; a null
            // dictionary leaves the banner visible and pinned.
            if (dic != null && dic.ContainsKey(toolBarRemindType.ToString()))
            {
                this.Visible = false;
                pinned = false;
            }
            else
            {
                this.Visible = true;
                pinned = true;
            }
        }
        private void InsertSetToLocal()
        {
            if (irepository == null)
            {
                irepository = Utilities.Container.Default.Resolve<ISettingRepository>();
            }
            IDictionary<string, string> dic = irepository.Load(SystemInfo.CurrentUser, EnterTitleControl);
            if (dic == null)
                dic = new Dictionary<string, string>();
            // Keyed by the enum name, which searchUnVisible checks; a repeated close overwrites
            // the earlier timestamp.
            dic[toolBarRemindType.ToString()] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            irepository.Save(SystemInfo.CurrentUser, EnterTitleControl, dic);
            form.Invalidate(form.ControlBoxItems.ToolBarFreeRect);
        }
        #region 二次处理
        /// <summary>
        /// 复选框边框颜色
        /// </summary>
        public Color CheckBoxBorderColor
        {
            get
            {
                return Color.FromArgb(159, 195, 218);

            }
        }
        public Color MouseEnterBorderColor
        {
            get
            {
                return Color.FromArgb(8, 205, 254);
            }
        }

        /// <summary>
        /// 选定状态的图片
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                return DravoNex.renveTra.Controls.Resource.完成_缺省;
            }
        }
        #endregion

        void ControlBoxItems_ToolBarTypeChanged(object sender, ToolBarTypeEventArgs e)
        {
            //引导提示一直都会存在
                if (e.NewToolBarType == ToolBarType.HR)
                {
                    // The banner claims the free toolbar area only on the HR toolbar, so switching
                    // to any other type stops it from painting without unhooking it.
                    form.ControlBoxItems.IsToolBarFreeRectForControl = true;
                }
                else
                    form.ControlBoxItems.IsToolBarFreeRectForControl = false;
        }
        #endregion
    }
}
