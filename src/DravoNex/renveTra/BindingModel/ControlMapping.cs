using System.Windows.Forms;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// A control of the program's own that a site mapping shows in place of a page field
    /// (Build adds it to the parent; GetValue/SetValue read and write it by Name).
    /// </summary>
    public abstract class ControlMapping
    {
        public string Name { get; set; }

        public bool Focus { get; set; }

        public abstract void Build(Control parent);

        public abstract string GetValue(Control parent);

        public abstract void SetValue(Control parent, string value);

        /// <summary>
        /// Gives the built control this mapping's name, by which GetValue and SetValue find it.
        /// </summary>
        protected void Initialize(Control control)
        {
            if (!string.IsNullOrEmpty(this.Name))
                control.Name = this.Name;
            else
                this.Name = control.Name;
        }
    }
}
