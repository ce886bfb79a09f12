using System.Collections.ObjectModel;
using System.Drawing;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>
    /// The tool bar items of an ExtForm, with the tool bar's free area (the part no item takes)
    /// that other code may claim to draw into.
    /// </summary>
    public class ControlBoxItemCollection : Collection<ControlBoxItem>
    {
        private readonly ExtForm owner;
        private ToolBarType toolBarType = ToolBarType.HR;

        public ControlBoxItemCollection(ExtForm owner)
        {
            this.owner = owner;
        }

        /// <summary>The part of the tool bar that no item covers.</summary>
        public Rectangle ToolBarFreeRect { get; internal set; }

        /// <summary>True when a control draws into <see cref="ToolBarFreeRect"/>.</summary>
        public bool IsToolBarFreeRectForControl { get; set; }

        /// <summary>The part of the free area the form itself still uses.</summary>
        public Rectangle RealToolBarRectUseByForm { get; set; }

        public ToolBarType ToolBarType
        {
            get { return toolBarType; }
            set
            {
                if (toolBarType == value)
                    return;
                ToolBarType old = toolBarType;
                toolBarType = value;
                if (ToolBarTypeChanged != null)
                    ToolBarTypeChanged(this, new ToolBarTypeEventArgs(old, value));
                Invalidate();
            }
        }

        public event ToolBarTypeEventHandler ToolBarTypeChanged;

        protected override void InsertItem(int index, ControlBoxItem item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
            if (owner != null)
                owner.PerformToolBarLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            if (owner != null)
                owner.PerformToolBarLayout();
        }

        internal void OnItemSelected(ControlBoxItem selected)
        {
            foreach (ControlBoxItem item in this)
                if (item != selected && item.IsAutoClickChangeSelected)
                    item.SetSelected(false);
        }

        internal void Invalidate()
        {
            if (owner != null)
                owner.InvalidateToolBar();
        }
    }
}
