/*
 * Wraps a label and a picture box as one toolbar cell and turns raw mouse events on the picture
 * box into a small state machine with its own events. The Container setter hooks the picture box's
 * enter, leave, down and up events, and each handler writes ToolBarItemMouseState. That setter
 * acts only on a real change: it raises Invalidating (unless the item is selected), then Click,
 * MouseEnter or MouseLeave. Subscribers to the four public events are kept in one EventHandlerList
 * under static key objects. Set TooBarItemImage and TooBarItemName before Container and
 * TextContainer, because those setters copy the image and text only when they are assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DravoNex.renveTra.AddinInstanceProvider;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.AddinAccess.AppAssistantAddin
{
    /// <summary>
    /// 控制项类
    /// </summary>
    public class AssistantTooBarItemBase
    {
        #region Exposed AssistantTooBarItemBase's Event
        /// <summary>
        /// 事件委托——让使用者可以添加事件
        /// </summary>
        public event EventHandler Invalidating
        {
            // Handlers go into the shared list under a private key, and OnInvalidating looks them
            // up with that same key, so each event needs no delegate field of its own.
            add { Events.AddHandler(InvalidatingKey, value); }
            remove { Events.RemoveHandler(InvalidatingKey, value); }
        }

        /// <summary>
        /// 激发事件
        /// </summary>
        protected virtual void OnInvalidating(Object sender, EventArgs e)
        {
            //从事件监听列表中找到相应事件的方法
            EventHandler handler = (EventHandler)Events[InvalidatingKey];

            //如果事件触发，激活事件
            if (handler != null)
            {
                // The sender is passed through unchanged; every caller in this class passes the
                // item itself.
                handler(sender, e);
            }
        }

        /// <summary>
        /// 事件委托——让使用者可以添加事件
        /// </summary>
        public event EventHandler Click
        {
            add { Events.AddHandler(ClickKey, value); }
            remove { Events.RemoveHandler(ClickKey, value); }
        }

        /// <summary>
        /// 激发事件
        /// </summary>
        protected virtual void OnClick(Object sender, EventArgs e)
        {
            EventHandler handler = (EventHandler)Events[ClickKey];
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        /// <summary>
        /// 事件委托——让使用者可以添加事件
        /// </summary>
        public event EventHandler MouseEnter
        {
            add { Events.AddHandler(MouseEnterKey, value); }
            remove { Events.RemoveHandler(MouseEnterKey, value); }
        }

        /// <summary>
        /// 激发事件
        /// </summary>
        protected virtual void OnMouseEnter(Object sender, EventArgs e)
        {
            EventHandler handler = (EventHandler)Events[MouseEnterKey];
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        /// <summary>
        /// 事件委托——让使用者可以添加事件
        /// </summary>
        public event EventHandler MouseLeave
        {
            add { Events.AddHandler(MouseLeaveKey, value); }
            remove { Events.RemoveHandler(MouseLeaveKey, value); }
        }

        /// <summary>
        /// 激发事件
        /// </summary>
        protected virtual void OnMouseLeave(Object sender, EventArgs e)
        {
            EventHandler handler = (EventHandler)Events[MouseLeaveKey];
            if (handler != null)
            {
                handler(sender, e);
            }
        }
       #endregion

        #region Event Keys
        //Invalidating
        private static readonly Object InvalidatingKey = new Object();

        //Clicked
        private static readonly Object ClickKey = new Object();

        //MouseEnter
        private static readonly Object MouseEnterKey = new Object();

        //MouseLeave
        private static readonly Object MouseLeaveKey = new Object();
        #endregion

        #region 私有属性

        //编辑器事件监听列列表
        private EventHandlerList m_EventHandlerList;
        //Label文本
        private Label m_Text;
        //控制格图片
        private ExtPictureBox m_Container;

        //控件状态
        private ControlState m_AssistantToolState;
        //控件是否选中
        private bool m_Selected;
        //控制格能否使用
        private bool m_Enabled = true;
        //可用对象
        private Object m_Tag;
        //控制窗体
        private Form m_Owner;
        //控件大小
        private Size m_Size;
        //控件区域
        private Rectangle m_ClientRectangle;

        //控制格名称
        private String m_TooBarItemName;

        //控制格图片
        private Image m_TooBarItemImage;
        #endregion

        #region AssistantTooBarItemBase Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public AssistantTooBarItemBase(Form owner)
        {
            //初始化事件监听队列
            m_EventHandlerList = new EventHandlerList();

            //启用控格
            m_Enabled = true;

            //找是否有该窗体
            if (null == owner)
            {
                // An owner form is required, so a newly built item always starts with a non-null
                // Owner.
                throw new ArgumentNullException(StaticUIMessage.VST_TOOBAR_NOT_EXIST_NO_WINDOWS);
            }

            //设置该菜单所属窗体
            this.Owner = owner;
        }
              
        #endregion

        #region Properties

        /// <summary>
        /// 获取或设置可用对象
        /// </summary>
        public Object Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        /// <summary>
        /// 获取或设置事件监听列表
        /// </summary>
        protected EventHandlerList Events
        {
            get { return m_EventHandlerList; }
            // Every add, remove and raise goes through this property, so replacing the list drops
            // all handlers already subscribed.
            set { m_EventHandlerList = value; }
        }

        /// <summary>
        /// 获取或设置控件属于窗体
        /// </summary>
        public Form Owner
        {
            get { return m_Owner; }
            set { m_Owner = value; }
        }
     
        /// <summary>
        /// 得到或设置控件文本
        /// </summary>
        public Label TextContainer
        {
            get { return m_Text; }
            set
            {
                // Styling and text are applied only at assignment time; changing TooBarItemName
                // later does not update the label.
                m_Text = value;
                if (null != m_Text)
                {
                    //背景设为透明
                    m_Text.BackColor = Color.Transparent;

                    //允许自动大小
                    m_Text.AutoSize = true;

                    //文字颜色
                    m_Text.ForeColor = Color.White;

                    //显示文本内容
                    m_Text.Text = this.TooBarItemName;
                }
            }
        }

        /// <summary>
        /// 得到或设置控格图片
        /// </summary>
        public ExtPictureBox Container
        {
            get { return m_Container; }
            set 
            {

                //添加事件监听措施
                bool eventAdded = (m_Container == null && value != null) ||
                                (m_Container != value && value != null &&
                                    m_Container != value);
                // eventAdded is true only when the new value is non-null and differs from the old
                // one, so assigning the same picture box again does not subscribe the mouse
                // handlers twice.
                m_Container = value;

                //设置图片
                if (null != this.TooBarItemImage && null != m_Container)
                {
                    // The picture box is resized to the image's own size, so a 32x32 image gives a
                    // 32x32 box. Nothing is copied while the image is still null.
                    m_Container.Image = this.TooBarItemImage;
                    m_Container.Size = TooBarItemImage.Size;
                    m_Container.BackColor = Color.Transparent;
                }

                //添加控制格相应事件监听方式
                if (eventAdded)
                {
                    // All four mouse events funnel into ToolBarItemMouseState, which makes that
                    // setter the single place where the public events start.
                    m_Container.MouseEnter += new EventHandler(OnToolBarItemMouseEnter);
                    m_Container.MouseLeave += new EventHandler(OnToolBarItemMouseLeave);
                    m_Container.MouseDown += new MouseEventHandler(OnToolBarItemMouseDown);
                    m_Container.MouseUp += new MouseEventHandler(OnToolBarItemMouseUp);
                }
            }
        }

        /// <summary>
        /// 获取或设置控件大小
        /// </summary>
        public Size Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                // Size and ClientRectangle are plain stored values; changing them raises no
                // Invalidating.
                m_Size = value;
            }
        }
        /// <summary>
        /// 获取或设置控件区域
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                return m_ClientRectangle;
            }
            set
            {
                m_ClientRectangle = value;
            }
        }

        /// <summary>
        /// 得到或设置控格状态
        /// </summary>
        public ControlState ToolBarItemMouseState
        {
            get { return m_AssistantToolState; }
            set
            {
                //检测是否有了状态变化
                if (m_AssistantToolState != value)
                {
                    // A click is the change from Down to Hot, which means pressing and then
                    // releasing over the box, so it must be worked out before the field is
                    // overwritten. For example, MouseDown sets Down and MouseUp inside sets Hot;
                    // isClick and isMouseEnter are then both true, so Click and MouseEnter both
                    // fire.
                    bool isClick = m_AssistantToolState == ControlState.Down && value == ControlState.Hot;
                    bool isMouseEnter = value == ControlState.Hot;
                    bool isMouseLeave = value == ControlState.Normal;

                    m_AssistantToolState = value;

                    // While the item is selected, hover and press changes ask for no repaint; the
                    // Selected setter repaints on its own when it toggles.
                    if (!this.Selected)
                    {
                        OnInvalidating(this, new EventArgs());
                    }

                    //检测鼠标在控格上的方式，并执行相应动作
                    if (isClick)
                    {
                        // Events fire in the order Click, MouseEnter, MouseLeave. Releasing
                        // outside (Down to Normal) raises only MouseLeave, and going from Hot to
                        // Down raises no public event.
                        OnClick(this, new EventArgs());
                    }
                    if (isMouseEnter)
                    {
                        OnMouseEnter(this, new EventArgs());
                    }
                    if(isMouseLeave)
                    {
                        OnMouseLeave(this, new EventArgs());
                    }

                }
            }
        }


        /// <summary>
        /// 得到或设置控格是否被选中
        /// </summary>
        public bool Selected
        {
            get
            {
                return m_Selected;
            }
            set
            {
                // Setting the same value again raises nothing; only a real toggle repaints.
                if (m_Selected != value)
                {
                    m_Selected = value;
                    OnInvalidating(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 是控格进行重绘
        /// </summary>
        public void Invalidate()
        {
            // This raises Invalidating unconditionally, even while Selected, unlike mouse state
            // changes.
            OnInvalidating(this, new EventArgs());
        }

        /// <summary>
        /// 得到或设置是否能编辑
        /// </summary>
        public Boolean Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                // Enabled only triggers a repaint here; the mouse handlers in this class do not
                // read it.
                if (m_Enabled != value)
                {
                    //设置是否有效
                    m_Enabled = value;

                    //通知控格重绘
                    OnInvalidating(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 得到或设置控制格名称
        /// </summary>
        public String TooBarItemName
        {
            get { return m_TooBarItemName; }
            set { m_TooBarItemName = value; }
        }

        /// <summary>
        /// 得到或设置控制格图片文本
        /// </summary>
        public Image TooBarItemImage
        {
            get { return m_TooBarItemImage; }
            set { m_TooBarItemImage = value; }
        }
        #endregion

        //控制格事件
        //MouseUp
        void OnToolBarItemMouseUp(object sender, MouseEventArgs e)
        {
            // e.Location is relative to the picture box. MouseUp reaches the control that received
            // MouseDown, so releasing the button outside arrives here with a point outside its
            // client area and gives Normal.
            if (Container.ClientRectangle.Contains(e.Location))
            {
                ToolBarItemMouseState = ControlState.Hot;
            }
            else
            {
                ToolBarItemMouseState = ControlState.Normal;
            }
        }

        //MouseDown
        void OnToolBarItemMouseDown(object sender, MouseEventArgs e)
        {
            // From Hot this raises no public event, only Invalidating when the item is not
            // selected.
            ToolBarItemMouseState = ControlState.Down;
        }

        //MouseLeave
        void OnToolBarItemMouseLeave(object sender, EventArgs e)
        {
            //设置为默认
            ToolBarItemMouseState = ControlState.Normal;
        }

        //MouseEnter
        void OnToolBarItemMouseEnter(object sender, EventArgs e)
        {
            // MouseLeave has already reset the state to Normal, so re-entering with the button
            // held goes from Normal to Hot and raises only MouseEnter. A release inside after that
            // finds Hot unchanged and raises no Click.
            ToolBarItemMouseState = ControlState.Hot;
        }
    }
}
